/*
 * Core log with int Values, unlike CoreLog's floats; record equality compares array references,
 * not contents.
 */
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Domain;

public record DictionaryCoreLog(string Name, WellCoreLogs Logs, string LogSetId, float[] Mds, int[] Values)
    : CoreLogBase(Name, Logs, LogSetId, Mds);
