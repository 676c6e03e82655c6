/*
 * Turns a ComparsionResult into its resource text for one-way WPF bindings, and returns null for
 * anything it can't map.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using Solrefen.Punkti.Engine.Model;
using Solrefen.Wpf.Punkti.Properties;

namespace Solrefen.Wpf.Punkti.Conv {
    [ValueConversion(typeof(ComparsionResult), typeof(String))]
    public class ComparsonTextConverter : IValueConverter {
        /// <summary>
        /// Built once when the type initializes, so the texts are read from Resources at that point
        /// and not on each conversion.
        /// </summary>
        private static Dictionary<ComparsionResult, String> CTexts { get; } = new Dictionary<ComparsionResult, String> {
            {ComparsionResult.IrOk, Resources.Comparsion_Ok},
            {ComparsionResult.MissingMerijums, Resources.Comparsion_MissingMeasure},
            {ComparsionResult.MissingSource, Resources.Comparsion_MissingOrig}
        };

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture) {
            // Null comes back when the target isn't String, when the value isn't a
            // ComparsionResult, or when the result has no entry in CTexts.
            if (value is ComparsionResult r && targetType == typeof(String)) {
                if (CTexts.TryGetValue(r, out String text))
                    return text;
                return null;
            }
            return null;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture) { return null; }
    }
}
