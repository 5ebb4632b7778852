// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit): the styles that the forms set.
using System;
using System.ComponentModel;
using System.Globalization;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// These enums carry only the members the forms use; Krypton defines more, for example further
    /// button and input control styles.
    /// </summary>
    public enum ButtonStyle { Standalone, InputControl, ListItem, LowProfile }

    public enum InheritBool { Inherit, True, False }

    public enum InputControlStyle { Standalone }

    public enum LabelStyle { NormalControl, BoldPanel, TitleControl }

    public enum PaletteBackStyle { ControlClient, InputControlStandalone, PanelClient, PanelStandalone }

    public enum PaletteBorderStyle { ControlClient, ControlGroupBox, ControlStrong, FormStrong, HeaderSecondary, InputControlStandalone }

    public enum PaletteButtonOrientation { Inherit }

    public enum PaletteButtonSpecStyle { ArrowRight, Close }

    public enum PaletteButtonStyle { Standalone, InputControl }

    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }

    public enum PaletteMode { Global }

    [TypeConverter(typeof(PaletteModeManagerConverter))]
    public enum PaletteModeManager
    {
        ProfessionalSystem,
        ProfessionalOffice2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        SparkleBlue,
        SparkleOrange,
        SparklePurple,
        Custom
    }

    public enum PaletteRelativeEdgeAlign { Inherit }

    /// <summary>
    /// Reads and writes a palette mode under its display name ("Office 2007 - Black"), as settings store it
    /// </summary>
    public class PaletteModeManagerConverter : EnumConverter
    {
        private static readonly string[] names =
        {
            "Professional - System", "Professional - Office 2003", "Office 2007 - Blue", "Office 2007 - Silver",
            "Office 2007 - Black", "Sparkle - Blue", "Sparkle - Orange", "Sparkle - Purple", "Custom"
        };

        public PaletteModeManagerConverter() : base(typeof(PaletteModeManager)) { }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            int index = Array.IndexOf(names, value as string);
            return index >= 0 ? (PaletteModeManager)index : base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is PaletteModeManager)
                return names[(int)value];
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
