/*
 * Describes device commands and checks values for them before they are encoded as bytes.
 * PrikazConfig holds a command's name, one-byte address, unit labels and the value rules chosen by
 * the constructor that built it. Prikaz wraps one PrikazConfig with a current float value and its
 * byte form. SetValue(float) checks a value against the config in a fixed order and returns a
 * ValueStatus with Czech and English messages, changing the stored value only on success.
 * SetValue(byte[]) takes raw bytes as they are and decodes them without any checks.
 */
using System;
using System.Linq;

namespace ElektrickePohony
{
    /// <summary>
    /// Unit labels for a command's value in Czech and English, one pair for the plain value and one
    /// for the value after conversion; SetValue picks which pair to show in range errors.
    /// </summary>
    public struct Jednotky
    {
        public bool prevod; // Zda se jednotka převádí mezi kmh a rpm
        public string normalni_cz;
        public string po_prevodu_cz;
        public string normalni_en;
        public string po_prevodu_en;

        /// <summary>
        /// Labels left out become empty strings, and string.IsNullOrEmpty in SetValue treats them
        /// the same as the null labels of a default Jednotky.
        /// </summary>
        public Jednotky(bool prevod = false, string normal_cz = "", string normal_en = "", string po_prevodu_cz = "", string po_prevodu_en = "")
        {
            this.prevod = prevod;
            this.normalni_cz = normal_cz;
            this.normalni_en = normal_en;
            this.po_prevodu_cz = po_prevodu_cz;
            this.po_prevodu_en = po_prevodu_en;
        }
    }

    /// <summary>
    /// No member changes the fields after construction; each constructor sets some rule flags and
    /// leaves the rest at false or 0, and that mix decides which branch of Prikaz.SetValue(float)
    /// applies.
    /// </summary>
    public class PrikazConfig
    {
        string name;
        /// <summary>
        /// Exposed through Prikaz.GetCmdNameByte as the command's name byte.
        /// </summary>
        byte address;
        Jednotky jednotky;
        readonly bool has_value; // Pokud = false, je pouze čtecí
        readonly bool value_constant; // Pokud = true, hodnota je pouze konstantní
        readonly byte const_value; // Specifikuje const value

        /// <summary>
        /// Both stay 0 for constructors that take no limits, yet Prikaz's constructor still clamps
        /// to them.
        /// </summary>
        readonly float min; // Minimální povolená hodnota
        readonly float max; // Maximální povolená hodnota
        readonly bool negative_value_allowed; // Zda je povolena záporná hodnota
        readonly bool floating_point_allowed; // Zda je povolena desetinná hodnota
        readonly bool value_limited; // Zda se omezuje povolená hodnota parametru (limity jsou v min a max)
        readonly bool value_specific; // Zda se povolená hodnota omezuje pouze na určité hodnoty

        readonly float[] specific_values; // Jaké určité hodnoty jsou povoleny

        readonly bool has_default_value; // Pokud příkaz má defaultní hodnotu
        readonly float default_value; // Defaultní hodnota

        /// <summary>
        /// With libovolna_hodnota false every flag stays false, so HasValue is false and
        /// SetValue(float) changes nothing but reports success; with true the value is unlimited,
        /// but the negative and decimal flags stay false, so 3 is stored while -1 and 2.5 are
        /// rejected.
        /// </summary>
        public PrikazConfig(string nazev, byte adresa, Jednotky jednotky, bool libovolna_hodnota = false)
        {
            this.name = nazev;
            this.address = adresa;
            this.jednotky = jednotky;

            if (libovolna_hodnota)
            {
                has_value = true;
                value_limited = false;
            }
        }

        /// <summary>
        /// SetValue ignores its argument for such a command and always stores this single byte
        /// instead of four float bytes.
        /// </summary>
        public PrikazConfig(string nazev, byte adresa, Jednotky jednotky, byte const_hodnota)
        {
            this.name = nazev;
            this.address = adresa;
            this.jednotky = jednotky;
            has_value = true;
            value_constant = true;
            const_value = const_hodnota;
        }

        /// <summary>
        /// Limits are inclusive, because SetValue rejects only values strictly below min or
        /// strictly above max.
        /// </summary>
        public PrikazConfig(string nazev, byte adresa, Jednotky jednotky, float min, float max, bool negative_value_allowed = false, bool floating_point_allowed = false)
        {
            this.name = nazev;
            this.address = adresa;
            this.jednotky = jednotky;
            has_value = true;
            value_limited = true;
            this.min = min;
            this.max = max;
            this.negative_value_allowed = negative_value_allowed;
            this.floating_point_allowed = floating_point_allowed;
        }

        /// <summary>
        /// The default is only stored; nothing here checks it against min and max.
        /// </summary>
        public PrikazConfig(string nazev, byte adresa, Jednotky jednotky, float min, float max, float default_value,
            bool negative_value_allowed = false, bool floating_point_allowed = false)
        {
            this.name = nazev;
            this.address = adresa;
            this.jednotky = jednotky;
            has_value = true;
            value_limited = true;
            this.min = min;
            this.max = max;
            this.has_default_value = true;
            this.default_value = default_value;
            this.negative_value_allowed = negative_value_allowed;
            this.floating_point_allowed = floating_point_allowed;
        }

        /// <summary>
        /// Unlimited value whose sign and fraction rules come from the caller; min and max stay 0.
        /// </summary>
        public PrikazConfig(string nazev, byte adresa, Jednotky jednotky, bool negative_value_allowed, bool floating_point_allowed)
        {
            this.name = nazev;
            this.address = adresa;
            this.jednotky = jednotky;
            has_value = true;
            value_limited = false;
            this.negative_value_allowed = negative_value_allowed;
            this.floating_point_allowed = floating_point_allowed;
        }

        /// <summary>
        /// value_limited is set too, but SetValue tests the list first, so min and max (both 0)
        /// play no part in validation here.
        /// </summary>
        public PrikazConfig(string nazev, byte adresa, Jednotky jednotky, float[] allowed_values, 
            bool negative_value_allowed = false, bool floating_point_allowed = false)
        {
            this.name = nazev;
            this.address = adresa;
            this.jednotky = jednotky;
            has_value = true;
            value_limited = true;
            value_specific = true;
            this.specific_values = allowed_values;
            this.negative_value_allowed = negative_value_allowed;
            this.floating_point_allowed = floating_point_allowed;
        }

        public string GetName()
        {
            return name;
        }

        public byte GetAddress()
        {
            return address;
        }

        public float GetMinValue()
        {
            return min;
        }

        public float GetMaxValue()
        {
            return max;
        }

        public bool HasValue()
        {
            return has_value;
        }

        public bool ValueLimited()
        {
            return value_limited;
        }

        public bool IsValueConstant()
        {
            return value_constant;
        }

        public byte GetConstantValue()
        {
            return const_value;
        }

        public bool NegativeValueAllowed()
        {
            return negative_value_allowed;
        }

        public bool FloatingPointAllowed()
        {
            return floating_point_allowed;
        }

        public bool SpecificValueAllowed()
        {
            return value_specific;
        }

        public float[] GetAllowedValues()
        {
            return specific_values;
        }

        public bool HasDefaultValue()
        {
            return has_default_value;
        }

        public float GetDefaultValue()
        {
            return default_value;
        }

        public Jednotky GetUnits() { return jednotky; }
    }

    public class Prikaz
    {
        float value;
        /// <summary>
        /// Four bytes from BitConverter in the machine's byte order, one byte for constant
        /// commands, or whatever array SetValue(byte[]) last received.
        /// </summary>
        byte[] cmd_value;
        private readonly PrikazConfig cmd;

        /// <summary>
        /// Clamps value into [min, max] before encoding: with min 0 and max 10, 5 stays 5 and 15
        /// becomes 10; when the config has no limits, both are 0, so the stored value becomes 0
        /// whatever is passed.
        /// </summary>
        public Prikaz(PrikazConfig prikaz, float value = 0, float user_value = 0) // Poslání jako value
        {
            this.cmd = prikaz;
            this.value = Math.Max(cmd.GetMinValue(), Math.Min(cmd.GetMaxValue(), value));
            cmd_value = BitConverter.GetBytes(this.value);
        }

        public float GetValue()
        {
            return value;
        }

        public byte[] GetCmdValue()
        {
            return cmd_value;
        }

        /// <summary>
        /// Formats with the current culture, so 2.5 may appear as 2,5 under a Czech culture.
        /// </summary>
        public string GetConfigValue()
        {
            if (cmd_value == null)
                return null;
            return value.ToString();
        }

        public byte GetCmdNameByte()
        {
            return cmd.GetAddress();
        }

        public string GetCmdName()
        {
            return cmd.GetName();
        }

        public PrikazConfig GetCmd()
        {
            return cmd;
        }

        /// <summary>
        /// When ok is false both messages say why; when it is true they stay null.
        /// </summary>
        public struct ValueStatus
        {
            public bool ok;
            public string error_cz;
            public string error_en;
        }

        /// <summary>
        /// Rule kinds are tried as constant, then allowed list, then range, then plain sign and
        /// fraction checks, and the first kind the config has decides; on a rejection value and
        /// cmd_value keep their old contents, and commands without a value return ok untouched.
        /// </summary>
        public ValueStatus SetValue(float value)
        {
            ValueStatus return_status = new ValueStatus
            {
                ok = true
            };
            if (cmd.HasValue())
            {
                if (cmd.IsValueConstant())
                {
                    this.value = Convert.ToSingle(cmd.GetConstantValue());
                    cmd_value = new byte[] { cmd.GetConstantValue() };
                }
                else if (cmd.SpecificValueAllowed())
                {
                    // Exact float comparison: 2 matches a list entry of 2.0, but 1.9999 does not.
                    if (cmd.GetAllowedValues().Contains(value))
                    {
                        this.value = value;
                        cmd_value = BitConverter.GetBytes(this.value);
                    }
                    else
                    {
                        return_status.ok = false;
                        string povolene_hodnoty = string.Join(", ", cmd.GetAllowedValues());
                        return_status.error_cz = "Tento příkaz povoluje pouze tyto hodnoty: " + povolene_hodnoty;
                        return_status.error_en = "This command allows only these values: " + povolene_hodnoty;
                    }
                }
                else if (cmd.ValueLimited())
                {
                    // Checks run as min, max, sign, then fraction: with min -10, max 10 and
                    // negatives disallowed, -20 reports the minimum, while -5 passes the range and
                    // reports the sign.
                    if (value < cmd.GetMinValue())
                    {
                        return_status.ok = false;
                        Jednotky jednotky = cmd.GetUnits();
                        // With conversion on and g_Pohon.Pohon["je"] equal to 1, the limit goes
                        // through g_Pohon.ConvertBack with the command name, is rounded to 4
                        // decimal places and is shown with the converted unit label.
                        if (jednotky.prevod && g_Pohon.Pohon["je"] == 1)
                        {
                            float pocitana_hodnota = g_Pohon.ConvertBack(this.GetCmdName(), cmd.GetMinValue());
                            return_status.error_cz = "Hodnota nesmí být menší než " + Math.Round(pocitana_hodnota, 4).ToString() +
                                " " + jednotky.po_prevodu_cz;
                            return_status.error_en = "Value mustn't be less than " + Math.Round(pocitana_hodnota, 4).ToString() +
                                " " + jednotky.po_prevodu_en;
                        }
                        else if (!string.IsNullOrEmpty(jednotky.normalni_cz))
                        {
                            // Only the Czech label is tested, so the English message gets
                            // normalni_en appended even when that label is empty.
                            return_status.error_cz = "Hodnota nesmí být menší než " + cmd.GetMinValue().ToString() + " " + jednotky.normalni_cz;
                            return_status.error_en = "Value mustn't be less than " + cmd.GetMinValue().ToString() + " " + jednotky.normalni_en;
                        }
                        else
                        {
                            return_status.error_cz = "Hodnota nesmí být menší než " + cmd.GetMinValue().ToString();
                            return_status.error_en = "Value mustn't be less than " + cmd.GetMinValue().ToString();
                        }
                    }
                    else if (value > cmd.GetMaxValue())
                    {
                        return_status.ok = false;
                        Jednotky jednotky = cmd.GetUnits();
                        // Same choice of units as for the minimum, applied to max.
                        if (jednotky.prevod && g_Pohon.Pohon["je"] == 1)
                        {
                            float pocitana_hodnota = g_Pohon.ConvertBack(this.GetCmdName(), cmd.GetMaxValue());
                            return_status.error_cz = "Hodnota nesmí být větší než " + Math.Round(pocitana_hodnota, 4).ToString() +
                                " " + jednotky.po_prevodu_cz;
                            return_status.error_en = "Value mustn't be greater than " + Math.Round(pocitana_hodnota, 4).ToString() +
                                " " + jednotky.po_prevodu_en;
                        }
                        else if (!string.IsNullOrEmpty(jednotky.normalni_cz))
                        {
                            return_status.error_cz = "Hodnota nesmí být větší než " + cmd.GetMaxValue().ToString() + " " + jednotky.normalni_cz;
                            return_status.error_en = "Value mustn't be greater than " + cmd.GetMaxValue().ToString() + " " + jednotky.normalni_en;
                        }
                        else
                        {
                            return_status.error_cz = "Hodnota nesmí být větší než " + cmd.GetMaxValue().ToString();
                            return_status.error_en = "Value mustn't be greater than " + cmd.GetMaxValue().ToString();
                        }
                    }
                    else if (!cmd.NegativeValueAllowed() && value < 0)
                    {
                        return_status.ok = false;
                        return_status.error_cz = "Hodnota nesmí být záporná";
                        return_status.error_en = "Value mustn't be negative";
                    }
                    else if (!cmd.FloatingPointAllowed() && Math.Floor(value) != value)
                    {
                        // Math.Floor works in double: 3 passes because its floor is 3, while 2.5
                        // fails because its floor 2 differs.
                        return_status.ok = false;
                        return_status.error_cz = "Hodnota nesmí být desetinná";
                        return_status.error_en = "Value mustn't be a decimal";
                    }
                    else
                    {
                        this.value = value;
                        cmd_value = BitConverter.GetBytes(this.value);
                    }
                }
                else if (!cmd.NegativeValueAllowed() && value < 0)
                {
                    // Reached only for configs with no list and no range, which come from the
                    // unlimited constructors.
                    return_status.ok = false;
                    return_status.error_cz = "Hodnota nesmí být záporná";
                    return_status.error_en = "Value mustn't be negative";
                }
                else if (!cmd.FloatingPointAllowed() && Math.Floor(value) != value)
                {
                    return_status.ok = false;
                    return_status.error_cz = "Hodnota nesmí být desetinná";
                    return_status.error_en = "Value mustn't be a decimal";
                }
                else
                {
                    this.value = value;
                    cmd_value = BitConverter.GetBytes(this.value);
                }
            }
            return return_status;
        }

        /// <summary>
        /// Stores received bytes without validation; null or empty input resets value to 0 and
        /// cmd_value to an empty array.
        /// </summary>
        public void SetValue(byte[] value)
        {
            if (value == null || value.Length == 0)
            {
                this.value = 0;
                cmd_value = new byte[]{};
                return;
            }

            // Reversing means the first four bytes are read as big-endian on a little-endian
            // machine; fewer than four bytes make BitConverter.ToSingle throw.
            float convert_value = BitConverter.ToSingle(value.Reverse().ToArray(), 0);
            // If that reading prints in exponent form, meaning a very large or very small number,
            // the bytes are read again in their given order: 00 00 80 3F reversed reads about
            // 4.6E-41, so the fallback reads 1.
            if (convert_value.ToString().Contains("E")) // Je v exponentnim tvaru
            {
                convert_value = BitConverter.ToSingle(value, 0);
            }
            this.value = convert_value;
            // Keeps the caller's array itself, so later changes to that array show through
            // GetCmdValue.
            cmd_value = value;
        }
    }
}
