/*
 * Exports a Core370Dto and returns a string from the export.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Exporters;

public interface ICore370Exporter
{
    string Export(Core370Dto dto);
}
