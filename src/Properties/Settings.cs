/*
 * Keeps the last chosen ShutdownInfo as a binary-serialized, user-scoped setting behind one shared
 * synchronized instance. Program writes it after each confirmed dialog and then calls Save.
 */
using System.Configuration;
using TimedShutdown.Entities;

namespace TimedShutdown.Properties
{
    /// <summary>
    /// The program's user settings: the last chosen shutdown information.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public ShutdownInfo ShutdownInfo
        {
            get { return (ShutdownInfo)this["ShutdownInfo"]; }
            set { this["ShutdownInfo"] = value; }
        }
    }
}
