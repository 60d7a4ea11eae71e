/*
 * Pairs a parsed relationships file with the name of the part it describes, in the same relative
 * form that ContentFile uses.
 */
using resqml.v201.rels;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

public class RelFile
{
    public string XmlFileName { get; }
    public Relationships RelationshipsEnumerable { get; }

    public RelFile(string xmlFileName, Relationships relationshipsEnumerable)
    {
        XmlFileName = xmlFileName;
        RelationshipsEnumerable = relationshipsEnumerable;
    }
}
