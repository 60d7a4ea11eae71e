using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A geo-referenced image.
/// </summary>
public class ImageModel : ModelBase
{
}
