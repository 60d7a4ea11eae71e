// Stand-in for Microsoft.Xaml.Behaviors.Wpf: maps its XAML namespace to Microsoft.Xaml.Behaviors.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsPrefix("http://schemas.microsoft.com/xaml/behaviors", "b")]
