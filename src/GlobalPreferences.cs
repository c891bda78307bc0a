/*
 * Holds the per-user settings for update checks, tool tips and grid cell colors, each property
 * reading and writing ApplicationSettingsBase's indexer under its own name. One synchronized
 * instance is shared through Default. Program reads the update settings at start-up, and
 * MainWindow's Options handler reloads them when its dialog is not confirmed. Save assigns every
 * property to itself before the base save.
 */
using System;
using System.Configuration;
using System.Drawing;

namespace QuickSenseConfigWizard
{
    /// <summary>
    /// The program's preferences, kept per user between runs.
    /// </summary>
    public sealed class GlobalPreferences : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so its indexer may be used from more than one thread;
        /// the static field is built once, when the class is first used.
        /// </summary>
        private static GlobalPreferences s_Default = (GlobalPreferences)Synchronized(new GlobalPreferences());

        public static GlobalPreferences Default
        {
            get { return s_Default; }
        }

        /// <summary>
        /// Mono writes every setting not assigned in this run as empty, so each one is assigned
        /// before saving.
        /// </summary>
        public override void Save()
        {
            // Properties has one entry for each property below carrying UserScopedSetting, so all
            // nine are assigned.
            foreach (SettingsProperty sp in Properties)
                this[sp.Name] = this[sp.Name];
            base.Save();
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool EnableAutoUpdate
        {
            get { return (bool)this["EnableAutoUpdate"]; }
            set { this["EnableAutoUpdate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UpdateOnStart
        {
            get { return (bool)this["UpdateOnStart"]; }
            set { this["UpdateOnStart"] = value; }
        }

        // days between update checks, 1 to 30
        [UserScopedSetting, DefaultSettingValue("7")]
        public short UpdateFrequency
        {
            // The setter does no range check, so a value outside 1 to 30 is stored as given and
            // Program adds that many days to LastUpdate.
            get { return (short)this["UpdateFrequency"]; }
            set { this["UpdateFrequency"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EnableToolTips
        {
            get { return (bool)this["EnableToolTips"]; }
            set { this["EnableToolTips"] = value; }
        }

        // the update server: the stand-in of stubs/updateserver on this machine
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8765")]
        public string HttpServer
        {
            get { return (string)this["HttpServer"]; }
            set { this["HttpServer"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("2000-01-01")]
        public DateTime LastUpdate
        {
            // The default lies far in the past, so with auto update on, the first start finds the
            // interval passed: 2000-01-01 plus 7 days is 2000-01-08, which is earlier than now.
            get { return (DateTime)this["LastUpdate"]; }
            set { this["LastUpdate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ExcludedVersion
        {
            get { return (string)this["ExcludedVersion"]; }
            set { this["ExcludedVersion"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("White")]
        public Color UnassignedColor
        {
            // The defaults "White" and "Silver" are color names, turned into Color values by
            // Color's type converter.
            get { return (Color)this["UnassignedColor"]; }
            set { this["UnassignedColor"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Silver")]
        public Color DisabledColor
        {
            get { return (Color)this["DisabledColor"]; }
            set { this["DisabledColor"] = value; }
        }
    }
}
