// Stand-in for ReactiveUI.WPF: maps the XAML namespace the views use (xmlns:rxui="http://reactiveui.net").
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://reactiveui.net", "ReactiveUI")]
[assembly: XmlnsPrefix("http://reactiveui.net", "rxui")]
