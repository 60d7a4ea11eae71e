/*
 * Exports a CoreTrayDto and returns a string from the export.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Exporters;

public interface ICoreTrayExporter
{
    string Export(CoreTrayDto dto);
}
