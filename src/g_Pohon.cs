/*
 * Converts motion values for drive commands between the units the user types and the units sent to
 * the drive, scaling by the drive parameters typ, stoupani and pulzu. Speed-type commands
 * (SET_SPEED, ACCELERATION, DECELERATION, RUN_UNLIMITED) use value·60·typ/stoupani, and distance
 * and position commands use value·typ·pulzu/stoupani. ConvertBack, ConvertPositionBack and
 * ConvertSpeedBack apply the inverse of each formula. The overloads without drive parameters read
 * them from the shared Pohon dictionary, and the overloads that take typ, stoupani and pulzu
 * ignore it.
 */
using System;
using System.Collections.Generic;

namespace ElektrickePohony
{
    internal static class g_Pohon
    {
        /// <summary>
        /// Shared drive settings read by name: "je", "typ", "stoupani" and "pulzu". Once it holds
        /// any entry, "je" must be present; if "je" is 1, the other three must be present too, or
        /// the indexer throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, double> Pohon = new Dictionary<string, double>();

        public static float Convert(string cmd, float value)
        {
            // Values pass through unchanged while the dictionary is empty or "je" is not 1.
            if (Pohon.Count == 0 || (Pohon["je"] != 1)) return value;
            switch (cmd)
            {
                case "SET_SPEED":
                case "ACCELERATION":
                case "DECELERATION":
                case "RUN_UNLIMITED":
                    // With typ=1 and stoupani=5, a speed of 10 becomes 10·60/(1·5) = 120.
                    return (float)(value * 60 / ((1 / Pohon["typ"]) * Pohon["stoupani"]));
                case "RUN_TO_DISTANCE":
                case "RUN_TO_POSITION":
                case "STOP_AT_DISTANCE":
                case "STOP_AT_POSITION":
                    // With typ=1, pulzu=200 and stoupani=5, a distance of 10 becomes 200/5·10 =
                    // 400.
                    return (float)((Pohon["typ"] * Pohon["pulzu"]) / Pohon["stoupani"] * value);
                default:
                    return value;
            }
        }
        /// <summary>
        /// Same formulas as the dictionary-based Convert, using only the given parameters.
        /// </summary>
        public static float Convert(string cmd, float value, double typ, double stoupani, double pulzu)
        {
            switch (cmd)
            {
                case "SET_SPEED":
                case "ACCELERATION":
                case "DECELERATION":
                case "RUN_UNLIMITED":
                    // A zero typ or stoupani returns the value unscaled instead of dividing by it.
                    if (typ == 0 || stoupani == 0) return value;
                    return (float)(value * 60 / ((1 / typ) * stoupani));
                case "RUN_TO_DISTANCE":
                case "RUN_TO_POSITION":
                case "STOP_AT_DISTANCE":
                case "STOP_AT_POSITION":
                    if (stoupani == 0) return value;
                    return (float)((typ * pulzu) / stoupani * value);
                default:
                    return value;
            }
        }

        public static float ConvertBack(string cmd, float value)
        {
            if (Pohon.Count == 0 || (Pohon["je"] != 1)) return value;
            switch (cmd)
            {
                case "SET_SPEED":
                case "ACCELERATION":
                case "DECELERATION":
                case "RUN_UNLIMITED":
                    // Inverse of the speed formula: 120 with typ=1 and stoupani=5 gives 120·5/60 =
                    // 10.
                    return (float)(value * (1 / Pohon["typ"]) * Pohon["stoupani"]) / 60f;
                case "RUN_TO_DISTANCE":
                case "RUN_TO_POSITION":
                case "STOP_AT_DISTANCE":
                case "STOP_AT_POSITION":
                    // Inverse of the distance formula: 400·5/(1·200) = 10.
                    return (float)(value * (Pohon["stoupani"] / (Pohon["typ"] * Pohon["pulzu"])));
                default:
                    return value;
            }
        }

        public static float ConvertBack(string cmd, float value, double typ, double stoupani, double pulzu)
        {
            // Like the matching Convert overload, this one uses only the drive parameters it is
            // given and returns the input unchanged in place of dividing by a zero typ.
            switch (cmd)
            {
                case "SET_SPEED":
                case "ACCELERATION":
                case "DECELERATION":
                case "RUN_UNLIMITED":
                    if (typ == 0) return value;
                    return (float)(value * (1 / typ) * stoupani) / 60f;
                case "RUN_TO_DISTANCE":
                case "RUN_TO_POSITION":
                case "STOP_AT_DISTANCE":
                case "STOP_AT_POSITION":
                    if (typ == 0) return value;
                    return (float)(value * (stoupani / (typ * pulzu)));
                default:
                    return value;
            }
        }

        /// <summary>
        /// Same formula as the distance and position branch of Convert, without a command name.
        /// </summary>
        public static float ConvertPosition(float value)
        {
            if (Pohon.Count == 0 || (Pohon["je"] != 1)) return value;
            return (float)((Pohon["typ"] * Pohon["pulzu"]) / Pohon["stoupani"] * value);
        }

        public static float ConvertPositionBack(float value)
        {
            if (Pohon.Count == 0 || (Pohon["je"] != 1)) return value;
            return (float)(value * (Pohon["stoupani"] / (Pohon["typ"] * Pohon["pulzu"])));
        }

        /// <summary>
        /// Same formula as the speed branch of Convert; ConvertSpeedBack below undoes it.
        /// </summary>
        public static float ConvertSpeed(float value)
        {
            if (Pohon.Count == 0 || (Pohon["je"] != 1)) return value;
            return (float)(value * (60) / ((1 / Pohon["typ"]) * Pohon["stoupani"]));
        }

        public static float ConvertSpeedBack(float value)
        {
            if (Pohon.Count == 0 || (Pohon["je"] != 1)) return value;
            return (float)(value * (1 / Pohon["typ"]) * Pohon["stoupani"]) / 60f;
        }
    }
}
