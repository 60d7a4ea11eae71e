namespace Talneto.BaselineZ.Client.Shell.ViewModels;

public sealed partial class ShellViewModel
{
   /// <summary>Applies the module catalog to the sections and their toolbar groups</summary>
   /// <remarks>
   /// Sections and groups without a module (Portal, Publish, Repository) keep their state: the
   /// Repository's visibility follows expert mode and the licence instead.
   /// </remarks>
   private void Refresh()
   {
      foreach (SectionModel section in Sections)
      {
         if (section.ModuleId is { } id)
         {
            section.IsVisible = m_catalog.IsVisible(id);
            section.IsEnabled = m_catalog.IsEnabled(id);
            // A disabled section stays on show with the licence message.
            section.DisabledReason = section.IsEnabled ? null : MissingLicence(section);
         }

         foreach (ToolbarGroupModel group in section.Groups)
         {
            group.IsVisible = group.ModuleIds.All(m_catalog.IsVisible);
            group.IsEnabled = group.ModuleIds.All(m_catalog.IsEnabled);
            group.DisabledReason = group.IsEnabled ? null : MissingLicence(section);
         }
      }
   }
}
