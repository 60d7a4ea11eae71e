/*
 * Declares an internal converter whose two methods take a CTScanDto and a CtScanStorage and return
 * nothing.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

interface ICtScanDtoConverter
{
    void Convert(CTScanDto dto, CtScanStorage storage);
    void ConvertBack(CTScanDto dto, CtScanStorage storage);
}
