using Talneto.BaselineZ.Client.Domain.Base;

namespace Talneto.BaselineZ.Client.Domain.Surfaces;

/// <summary>
/// A stored surface, whatever its geometry.
/// </summary>
public abstract class Surface : DomainItemBase
{
}
