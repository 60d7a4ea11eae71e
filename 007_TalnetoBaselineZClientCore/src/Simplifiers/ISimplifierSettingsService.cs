/*
 * Holds one readable and writable set of well simplifier settings.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers
{
	public interface ISimplifierSettingsService
	{
		WellSimplifierSettings Settings { get; set; }
	}
}
