/*
 * An empty ModelBase subclass that adds no members of its own.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.UI.Services;

public class WindowModel : ModelBase
{
}
