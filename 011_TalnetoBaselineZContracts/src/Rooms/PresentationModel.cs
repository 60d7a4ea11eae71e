/*
 * Describes a presentation with its steps and a feature value held in one private field.
 */
using System.Collections.Generic;

namespace Talneto.BaselineZ.Contracts.Rooms;

public class PresentationModel
{
    private PresentationFeatures m_features;

    public string Id { get; set; }
    public string ProjectId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public List<PresentationStepModel> Steps { get; set; } = new List<PresentationStepModel>();
    /// <summary>
    /// Integer view of that field: writing 3 stores PresentationFeatures value 3, which reads back
    /// as 3.
    /// </summary>
    public int Features
    {
        get => (int)m_features;
        set => m_features = (PresentationFeatures)value;
    }

    /// <summary>
    /// Typed access to the same field Features reads and writes.
    /// </summary>
    public PresentationFeatures GetFeatures()
    {
        return m_features;
    }
    public void SetFeatures(PresentationFeatures value)
    {
        m_features = value;
    }
}
