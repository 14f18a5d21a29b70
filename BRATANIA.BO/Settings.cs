/*
 * Lazily created singleton that keeps the folder for XML files in the registry value SciezkaXml,
 * under a key in HKEY_LOCAL_MACHINE. It also holds shared constants for the XML namespace, date
 * formats and the application title. The path always ends with exactly one directory separator,
 * because both the constructor and the XmlPath setter strip every trailing separator and append
 * one.
 */
using System;
using Microsoft.Win32;

namespace BRATANIA.BO
{
    public sealed class Settings
    {
        private const string REGISTRY_PATH = @"Software\Sytarix";
        private const string REGISTRY_KEY = "SciezkaXml";
        public const string XmlNamespace = "http://vulcan.edu.pl";
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm";
        public const string DateFormat = "yyyy-MM-dd";
        public const string ApplicationName = "Edytor arkuszy inwentaryzacyjnych";

        private static volatile Settings instance = null;
        private static object syncObj = new object();
        private String xmlPath;

        public static Settings Instance
        {
            get
            {
                // Double-checked locking: the volatile field lets the unlocked first test see a
                // fully built instance, and the second test inside the lock keeps two threads from
                // each constructing one.
                if (instance == null)
                {
                    lock (syncObj)
                    {
                        if (instance == null)
                        {
                            instance = new Settings();
                        }
                    }
                }
                return instance;
            }
        }

        private Settings()
        {
            // Opens the key for writing, and creates it when it is absent, so that Save can later
            // open and write it.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(REGISTRY_PATH, true);
            if (key == null)
                key = Registry.LocalMachine.CreateSubKey(REGISTRY_PATH);
            // A missing value reads as an empty string and becomes a lone separator; a stored path
            // ending in two separators, or in none, ends with exactly one after this step.
            xmlPath = key.GetValue(REGISTRY_KEY, String.Empty).ToString().TrimEnd(new char[] {System.IO.Path.DirectorySeparatorChar}) + System.IO.Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Reopens the key for writing on each call and disposes it once the value is written.
        /// </summary>
        public void Save()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(REGISTRY_PATH, true))
                key.SetValue(REGISTRY_KEY, xmlPath, RegistryValueKind.String);
        }

        public String XmlPath
        {
            get
            {
                return xmlPath;
            }
            set
            {
                // The value must not be null, since TrimEnd on null throws NullReferenceException.
                xmlPath = value.TrimEnd(new char[] { System.IO.Path.DirectorySeparatorChar }) + System.IO.Path.DirectorySeparatorChar;
            }
        }
	}
}
