namespace Talneto.BaselineZ.Utils.UnitSystems
{
    /// <summary>
    /// Registers the abbreviations of this part's units with UnitsNet's abbreviation cache once
    /// per process, however many callers ask for it.
    /// </summary>
    public static class UnitAbbreviationsRegistration
    {
        private static readonly object s_lock = new object();
        private static bool s_registered;

        public static void EnsureRegistered()
        {
            lock (s_lock)
            {
                if (s_registered)
                    return;
                PetroleumEngineeringQuantitiesUnitAbbreviations.Initialize();
                s_registered = true;
            }
        }
    }
}
