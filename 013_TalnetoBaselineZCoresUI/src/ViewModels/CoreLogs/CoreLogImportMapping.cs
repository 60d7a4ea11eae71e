/*
 * Holds one curve's import settings: whether to import it, its name, value column, discrete flag,
 * property template and unit, and each raises change notifications. The constructor ties Unit to
 * Template. Choosing a template fills in its display unit, and clearing it or choosing the
 * sentinel NotSelectedTemplate sets Unit to null. A unit set by hand is overwritten on the next
 * Template change.
 */
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Validation;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

public sealed class CoreLogImportMapping : DynamicBase
{
    public CoreLogImportMapping()
    {
        this.WhenAnyValue(x => x.Template)
            .Subscribe(x => Unit = IsTemplateSelected(x) ? x.DisplayUnit : null);
    }

    private bool _import;
    public bool Import
    {
        get => _import;
        set => RaiseAndSetIfChanged(ref _import, value);
    }

    private string _log;
    public string Log
    {
        get => _log;
        set => RaiseAndSetIfChanged(ref _log, value);
    }

    private int _valueColumn;
    public int ValueColumn
    {
        get => _valueColumn;
        set => RaiseAndSetIfChanged(ref _valueColumn, value);
    }

    private bool _discrete;
    public bool Discrete
    {
        get => _discrete;
        set => RaiseAndSetIfChanged(ref _discrete, value);
    }

    private IPropertyTemplate _template;
    public IPropertyTemplate Template
    {
        get => _template;
        set => RaiseAndSetIfChanged(ref _template, value);
    }

    private IUnitInfo _unit;
    public IUnitInfo Unit
    {
        get => _unit;
        set => RaiseAndSetIfChanged(ref _unit, value);
    }

    public static bool IsTemplateSelected(IPropertyTemplate template)
    {
        // The sentinel is compared by reference, so only the single NotSelectedTemplate instance
        // counts as not selected.
        return template is not null && template != NotSelectedTemplate;
    }

    public static IPropertyTemplate NotSelectedTemplate { get; } =
        new NotSelectedPropertyTemplate();

    private sealed class NotSelectedPropertyTemplate : IPropertyTemplate
    {
        public string Id => string.Empty;

        public string Name => "Not selected";

        public IUnitInfo DisplayUnit => null;

        public IUnitInfo SiUnit => null;

        public IUnitInfo[] Units => [];

        /// <summary>
        /// Callers must check IsTemplateSelected before asking for a converter, because the
        /// sentinel has no units to convert between.
        /// </summary>
        public IUnitConverter GetConverter(IUnitInfo from, IUnitInfo to)
        {
            throw new InvalidOperationException(
                "Not selected is not a real property template."
            );
        }
    }
}
