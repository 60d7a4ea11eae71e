/*
 * Named CoreItem grouping Core entries; it stores the passed List reference, not a copy.
 */
#nullable enable
using Talneto.BaselineZ.Cores.Application.Services;

using System.Collections.Generic;

namespace Talneto.BaselineZ.Cores.Application.Domain;

public record CoreSet(string Name, List<Core> Cores) : CoreItem(Name);
