/*
 * One presentation step with its index, title, description and a chapter flag.
 */
namespace Talneto.BaselineZ.Contracts.Rooms;

public class PresentationStepModel
{
    public string Id { get; set; }
    public int Index { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public bool IsChapter { get; set; }
}
