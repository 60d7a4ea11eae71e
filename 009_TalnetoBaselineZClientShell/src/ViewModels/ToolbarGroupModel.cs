using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Commands.Toolbar;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

/// <summary>Represents graphical button group</summary>
public sealed class ToolbarGroupModel : DynamicBase
{
   private bool m_isEnabled;
   private bool m_isVisible;
   private string? m_disabledReason;

   /// <summary>Creates new instance of <see cref="ToolbarGroupModel"/></summary>
   public ToolbarGroupModel(string caption, IReadOnlyList<ToolbarItem> items, IReadOnlyList<string> moduleIds)
   {
      Caption = caption;
      Items = items;
      ModuleIds = moduleIds;
      // Groups start enabled and visible even when Items is empty; callers must change these flags
      // themselves.
      m_isEnabled = true;
      m_isVisible = true;
   }

   /// <summary>The caption assigned on this grouping</summary>
   public string Caption { get; }

   /// <summary>The items of this grouping</summary>
   public IReadOnlyList<ToolbarItem> Items { get; }

   /// <summary>The modules that contributed to the group</summary>
   public IReadOnlyList<string> ModuleIds { get; }

   /// <summary>Whether this group has at least one item, but also does it have access to the server functionality</summary>
   public bool IsEnabled
   {
      get => m_isEnabled;
      set => RaiseAndSetIfChanged(ref m_isEnabled, value);
   }

   /// <summary>True if this group has at least one item</summary>
   public bool IsVisible
   {
      get => m_isVisible;
      set => RaiseAndSetIfChanged(ref m_isVisible, value);
   }

   /// <summary>The lock caption when the group is disabled</summary>
   public string? DisabledReason
   {
      get => m_disabledReason;
      set => RaiseAndSetIfChanged(ref m_disabledReason, value);
   }
}
