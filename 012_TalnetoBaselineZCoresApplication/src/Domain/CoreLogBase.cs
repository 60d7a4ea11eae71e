/*
 * Common core log fields (Logs, LogSetId, Mds); Name is forwarded to CoreItem.
 */
#nullable enable
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Domain;

public abstract record CoreLogBase(string Name, WellCoreLogs Logs, string LogSetId, float[] Mds) : CoreItem(Name);
