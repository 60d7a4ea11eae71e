/*
 * Core record carrying its wellbore, numeric core type and image list.
 */
using Talneto.BaselineZ.Client.Application.Models;

namespace Talneto.BaselineZ.Cores.Application.Domain;

public record class Core(string Name, WellboreModel Wellbore, int CoreType, List<CoreImage> Images)
    :CoreItem(Name);
