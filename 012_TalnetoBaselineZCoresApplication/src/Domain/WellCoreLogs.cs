/*
 * Item for one well's logs, always named "logs", with its own Id.
 */
namespace Talneto.BaselineZ.Cores.Application.Domain;

public sealed record class WellCoreLogs(string WellId)
    :CoreItem("logs");
