/*
 * Holds a keyboard shortcut as three modifier flags plus a key code and turns it to and from a
 * single semicolon-separated string, so it can be stored as text and read back through
 * ZkratkaConfigConverter. ToString writes the stored form and GetHumanReadable writes a label for
 * display.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace ElektrickePohony
{
    [Serializable]
    [TypeConverter(typeof(ZkratkaConfigConverter))]
    public class ZkratkaConfig
    {
        private bool Ctrl { get; set; }
        private bool Alt { get; set; }
        private bool Shift { get; set; }
        /// <summary>
        /// Key code read as a System.Windows.Forms.Keys value by GetHumanReadable; 0 is the empty
        /// default.
        /// </summary>
        private int Klavesa { get; set; }

        public ZkratkaConfig()
        {
            Ctrl = false;
            Alt = false;
            Shift = false;
            Klavesa = 0;
        }

        public ZkratkaConfig(bool ctrl, bool alt, bool shift, int klavesa)
        {
            Ctrl = ctrl;
            Alt = alt;
            Shift = shift;
            Klavesa = klavesa;
        }

        /// <summary>
        /// Produces the stored form that ConvertFrom parses back, for example Ctrl+A gives
        /// "True;False;False;65".
        /// </summary>
        public override string ToString()
        {
            return Ctrl.ToString() + ";" + Alt.ToString() + ";" + Shift.ToString() + ";" + Klavesa.ToString();
        }

        /// <summary>
        /// Modifiers come first in fixed order Ctrl, Alt, Shift; a code with no Keys name is
        /// printed as its number.
        /// </summary>
        public string GetHumanReadable()
        {
            return (Ctrl ? "Ctrl + " : "") + 
                   (Alt ? "Alt + " : "") + 
                   (Shift ? "Shift + " : "") + ((Keys)Klavesa).ToString();
        }
    }

    public class ZkratkaConfigConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string valueStr = value as string;
            // Null, empty and whitespace input is not parsed here but handed to the base
            // converter.
            if (valueStr != null && !string.IsNullOrWhiteSpace(valueStr))
            {
                string[] Hodnoty = valueStr.Split(';');
                // Exactly four parts are required; bool.Parse and int.Parse throw on any part that
                // is not valid.
                if (Hodnoty.Length == 4)
                {
                    return new ZkratkaConfig(
                        bool.Parse(Hodnoty[0]),
                        bool.Parse(Hodnoty[1]),
                        bool.Parse(Hodnoty[2]),
                        int.Parse(Hodnoty[3]));
                }
                else
                    throw new FormatException("Invalid format");
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
