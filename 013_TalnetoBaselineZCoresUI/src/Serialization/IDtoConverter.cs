/*
 * Declares an internal two-way mapping between a DTO type and a storage type.
 */
namespace Talneto.BaselineZ.Cores.UI.Serialization;

interface IDtoConverter<TDto, TStorage>
{
    TStorage Convert(TDto dto);
    TDto ConvertBack(TStorage storage);
}
