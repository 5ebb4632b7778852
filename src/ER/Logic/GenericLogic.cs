/*
 * Base class for a diagram element that owns three parts: a geometry, a logical-layer object and a
 * dictionary of physical-layer objects, one per database driver. The constructor creates all three
 * and points each one back to this element. The Logical and Physical getters set Parent to this
 * element again on every read, and the setters do the same for a new value. The geometry is not
 * serialized.
 */
using System;
using System.Xml.Serialization;
using ERConstructor.ER.Geometry;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.ER.Logic.Layers.Physical;
using ERConstructor.Utils;

namespace ERConstructor.ER.Logic {
    [Serializable]
    public abstract class GenericLogic<G, L, P> : IdListItem, ILogic
        where G : IGeometry, new ()
        where L : IGenericLogicalElement, new ()
        where P : IGenericPhysicalElementsDictionary, new () {

        private G geometry;
        private L logical;
        private P physical;

        [XmlIgnore]
        public IGeometry Geometry {
            get { return geometry; }
            // A geometry that is not of type G makes the cast throw InvalidCastException.
            set {
                geometry = (G) value;
                geometry.Logic = this;
            }
        }

        [XmlElement ("logical")]
        public L Logical {
            get {
                logical.Parent = this;
                return logical;
            }
            set {
                logical = value;
                logical.Parent = this;
            }
        }

        [XmlElement ("physical")]
        public P Physical {
            get {
                physical.Parent = this;
                return physical;
            }
            set {
                physical = value;
                physical.Parent = this;
            }
        }

        protected GenericLogic () {
            logical = new L ();
            physical = new P ();
            geometry = new G ();
            geometry.Logic = this;
            logical.Parent = this;
            physical.Parent = this;
        }
    }
}
