/*
 * Core log carrying float Values alongside the Mds array, with WellCoreLogs passed unchanged to
 * CoreLogBase.
 */
#nullable enable
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Domain;

public record CoreLog(string Name,
        WellCoreLogs Logs,
        string LogSetId,
        float[] Mds,
        float[] Values)
    : CoreLogBase(Name, Logs, LogSetId, Mds);
