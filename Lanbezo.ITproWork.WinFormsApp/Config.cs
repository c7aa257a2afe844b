/*
 * Holds the user's settings in one static instance that is read from and written to a serialized
 * file in the roaming application data folder. Load must run before Save or Apply, because both
 * use Instance. Load also fills gaps: a fresh Guid when none is stored, and a UserId copied from
 * the Guid when none is stored. Apply turns the AutoStart flag into a Run registry entry through
 * AutoStartUtil.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using Lanbezo.Utilities;
using Lanbezo.ITproWork.Core.Classes;

using System.ComponentModel;

namespace Lanbezo.ITproWork.WinFormsApp
{
    public class Config
    {
        [NonSerialized]
        [XmlIgnore]
        public static Config Instance = null;

        public string Guid { get; set; }

        public string UserId { get; set; }

        public string Password { get; set; }

        public bool Remember { get; set; }

        [DefaultValue(true)]
        public bool AutoStart { get; set; }

        public List<Project> Projects { get; set; }

        public Config()
        {
            // Every new config, including the one made when no file exists, starts with auto start
            // on and a fresh Guid.
            this.AutoStart = true;
            this.Guid = System.Guid.NewGuid().ToString();
        }

        public static string FileName => Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"Lanbezo\Lanbezo.ITproWork.config");

        /// <summary>
        /// Passed to both serialization and deserialization so the Project list is handled the same
        /// way in each direction.
        /// </summary>
        static Type[] GetExtraTypes()
        {
            return new Type[]
            {
                typeof(Project)
            };
        }

        public static void Load()
        {
            string fileName = FileName;
            if (File.Exists(fileName))
            {
                // The as cast yields null when the result is not a Config, and the null check
                // below then falls back to defaults.
                Instance = Utils.DeSerializeObject(typeof(Config), File.ReadAllText(fileName), GetExtraTypes()) as Config;
            }
            else
            {
                Instance = new Config();
            }
            if (Instance == null)
            {
                Instance = new Config();
            }
            if (string.IsNullOrEmpty(Instance.Guid))
            {
                Instance.Guid = System.Guid.NewGuid().ToString();
            }
            if (string.IsNullOrEmpty(Instance.UserId))
            {
                // On a first run the UserId therefore equals the Guid.
                Instance.UserId = Instance.Guid;
            }
        }

        public static void Save()
        {
            string fileName = FileName;
            string text = Utils.SerializeObject(Instance, GetExtraTypes());
            // The Lanbezo folder may not exist before the first save.
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllText(fileName, text);
        }
        public static void Apply()
        {
            if (Instance.AutoStart)
            {
                AutoStartUtil.SetAutoStart();
            }
            else
            {
                AutoStartUtil.UnSetAutoStart();
            }
        }

    }
}
