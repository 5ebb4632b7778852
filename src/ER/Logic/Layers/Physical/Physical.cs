/*
 * Maps a database driver name to one physical-layer element for that driver. The static
 * constructor runs once for each closed generic type, such as the domain or datatype dictionary.
 * It records every type named by an XmlInclude attribute on T. Each new dictionary then creates
 * one instance of every recorded type and stores it under that type's DatabaseDriver value, so a
 * fresh dictionary already holds an entry for each driver.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ERConstructor.ER.Logic.Layers.Physical.Domain;
using ERConstructor.ER.Logic.Layers.Physical.Datatype;
using ERConstructor.ER.Logic.Layers.Physical.Attribute;
using ERConstructor.Utils;

namespace ERConstructor.ER.Logic.Layers.Physical {
    /// <summary>
    /// RegisteredElements is static per T, so the domain and datatype dictionaries keep separate
    /// lists.
    /// </summary>
    public class GenericPhysicalElementsDictionary<T> : DictionaryEx<string, T>, IGenericPhysicalElementsDictionary {
        // Hold all affected driver instances inside. Specify custom drivers in [DatabaseDriver] attribute
        public static List<Type> RegisteredElements; 

        // Hold ERDomainLogic or ERAttribute
        private ILogic parent;
        [XmlIgnore]
        public ILogic Parent {
            get { return parent; }
            set { parent = value; }
        }

        // This method will be invoked once
        static GenericPhysicalElementsDictionary () {
            RegisteredElements = new List<Type> ();
            // Only attributes on T and its base types are read, not those on the included
            // subtypes.
            object [] includeAttrs = typeof (T).GetCustomAttributes (typeof (XmlIncludeAttribute), true); // Only first level include attributes are processed for generic type
            foreach (XmlIncludeAttribute includeAttr in includeAttrs) {
                RegisteredElements.Add (includeAttr.Type);
            }
        }

        public GenericPhysicalElementsDictionary () { // Constructor
            foreach (Type type in RegisteredElements) {
                object [] typeAttrs = type.GetCustomAttributes (typeof (DatabaseDriverAttribute), true);
                DatabaseDriverAttribute dbAttr = typeAttrs [0] as DatabaseDriverAttribute;
                if (dbAttr != null) {
                    // Two registered types with the same DatabaseDriver value make Dictionary.Add
                    // throw ArgumentException.
                    Add (dbAttr.DatabaseDriver, (T) Activator.CreateInstance (type));
                } else {
                    throw new Exception (String.Format ("Assert: For Type '{0}' is not specified 'DatabaseDriver' attribute", type));
                }
            }
        }
    }
}
