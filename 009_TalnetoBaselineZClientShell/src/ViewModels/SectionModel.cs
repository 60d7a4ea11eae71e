using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Commands.Toolbar;
using Talneto.BaselineZ.Client.UI.Modules;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using System.Reactive;
using System.Windows.Media;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

/// <summary>Named toolbar section to display</summary>
public sealed class SectionModel : DynamicBase
{
   private bool m_isVisible;
   private bool m_isEnabled;
   private string? m_disabledReason;
   private bool m_isSelected;

   /// <summary>Creates new instance of <see cref="SectionModel"/></summary>
   public SectionModel(string name, Geometry icon, string? pageName, IReadOnlyList<ToolbarGroupModel> groups)
   {
      Name = name;
      Icon = icon;
      PageName = pageName;
      Groups = groups;
      // Sections start visible and enabled; the shell or modules turn these off later.
      m_isVisible = true;
      m_isEnabled = true;
   }

   /// <summary>Creates new instance of <see cref="SectionModel"/></summary>
   public SectionModel(ToolbarSection section, IReadOnlyList<ToolbarGroupModel> groups) : this(section.Name, section.Icon, section.PageName, groups) => ModuleId = section.ModuleId;

   /// <summary>The name of the section</summary>
   public string Name { get; }

   /// <summary>The icon associated with the section</summary>
   public Geometry Icon { get; }

   /// <summary>The name of the page associated with the section (optional)</summary>
   public string? PageName { get; }

   /// <summary>The toolbar groups associated with the section</summary>
   public IReadOnlyList<ToolbarGroupModel> Groups { get; }

   /// <summary>True when the section has any groups</summary>
   public bool HasToolbar => Groups.Count > 0;

   /// <summary>The module that introduced this section - part of the item's key with Name</summary>
   public string? ModuleId { get; }

   //----------------------------------------------------------------------------------------------------------

   /// <summary>Whether the section is visible</summary>
   public bool IsVisible
   {
      get => m_isVisible;
      set => RaiseAndSetIfChanged(ref m_isVisible, value);
   }

   /// <summary>Whether the section is enabled</summary>
   public bool IsEnabled
   {
      get => m_isEnabled;
      set => RaiseAndSetIfChanged(ref m_isEnabled, value);
   }

   /// <summary>Disable reason (optional)</summary>
   public string? DisabledReason
   {
      get => m_disabledReason;
      set => RaiseAndSetIfChanged(ref m_disabledReason, value);
   }

   /// <summary>Whether the section is the current one</summary>
   public bool IsSelected
   {
      get => m_isSelected;
      set => RaiseAndSetIfChanged(ref m_isSelected, value);
   }
}
