/*
 * Declares settable progress state: a maximum, a current step, a double progress value, a title
 * and a text.
 */
namespace Talneto.BaselineZ.Cores.UI.Services;

public interface IProgressMonitor
{
    public int Max { get; set; }
    public int Step { get; set; }
    public double Progress { get; set; }
    public string Title { get; set; }
    public string Text { get; set; }
}
