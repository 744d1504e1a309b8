/*
 * Turns strings into coloured console text by wrapping them in ColoredText, which becomes a string
 * with ANSI escape codes when printed or assigned. It also strips a fixed set of markers from
 * strings.
 */
using System;

namespace DORVOLIO
{
    public static class StringExtensions
    {
        /// <summary>
        /// Each marker is removed as a literal, case-sensitive substring, in turn; a null string
        /// throws.
        /// </summary>
        public static string CleanOPOS(this string OPOS_string) =>
            OPOS_string.Replace("|N", "").Replace("|2C", "").Replace("|bC", "").Replace("|2rC", "")
                       .Replace("|cA", "").Replace("|1C", "").Replace("|2C", "");

        public static ColoredText Red(this string text) => new ColoredText(text, ConsoleColor.Red);

        /// <summary>
        /// DarkYellow is the colour that ToString maps to code 33.
        /// </summary>
        public static ColoredText Orange(this string text) => new ColoredText(text, ConsoleColor.DarkYellow);

        public static ColoredText Green(this string text) => new ColoredText(text, ConsoleColor.Green);
    };

    /// <summary>
    /// Console text in a colour: as a string it carries the ANSI colour codes, so a terminal
    /// shows it coloured; Bright() picks the bright shade.
    /// </summary>
    public class ColoredText
    {
        public ColoredText(string text, ConsoleColor color, bool bright = false)
        {
            Text = text;
            Color = color;
            IsBright = bright;
        }

        public string Text { get; }

        public ConsoleColor Color { get; }

        public bool IsBright { get; }

        public ColoredText Bright() => new ColoredText(Text, Color, true);

        public override string ToString()
        {
            // Any colour besides these three falls back to 39, the terminal's default foreground.
            int code = Color switch
            {
                ConsoleColor.Red => 31,
                ConsoleColor.Green => 32,
                ConsoleColor.DarkYellow => 33,
                _ => 39,
            };
            return $"\u001b[{(IsBright ? "1;" : "")}{code}m{Text}\u001b[0m";
        }

        /// <summary>
        /// A null ColoredText converts to null rather than throwing.
        /// </summary>
        public static implicit operator string(ColoredText text) => text?.ToString();
    }
};
