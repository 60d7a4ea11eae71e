// UnitsNet 5 has quantities and unit enums of its own under names that this part's quantities
// carry (the older UnitsNet had none of them): in this part's files those names mean this part's.
global using Compressibility = Talneto.BaselineZ.Utils.UnitSystems.Quantities.Compressibility;
global using CompressibilityUnit = Talneto.BaselineZ.Utils.UnitSystems.Units.CompressibilityUnit;
global using Molality = Talneto.BaselineZ.Utils.UnitSystems.Quantities.Molality;
global using MolalityUnit = Talneto.BaselineZ.Utils.UnitSystems.Units.MolalityUnit;
global using TemperatureGradient = Talneto.BaselineZ.Utils.UnitSystems.Quantities.TemperatureGradient;
global using TemperatureGradientUnit = Talneto.BaselineZ.Utils.UnitSystems.Units.TemperatureGradientUnit;
// Permeability here is the permeability of rock (in darcy), which UnitsNet 5 names PorousMediumPermeability.
global using Permeability = UnitsNet.PorousMediumPermeability;
