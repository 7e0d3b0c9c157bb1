using System;
using java.util;
using net.sf.saxon.type;

namespace com.weldelia.config.pe
{
    /** 
	 * ICUNumberer_en formats numbers according to English number format rules.
    */

    using Numberer = net.sf.saxon.expr.number.Numberer;

    public class ICUNumberer_en : ICUNumbererPE
    {
        // While processing "en", spaces are acceptable in the place of
        // hyphens.
        private Boolean englishSpacing = false;

        protected internal override void config(Locale locale, String privateUseExtension, net.sf.saxon.Configuration config)
        {
            base.config(locale, privateUseExtension, config);
            // The language check ignores case, so "EN" and "en" both turn on the spacing.
            englishSpacing = locale.getLanguage().Equals("en", StringComparison.OrdinalIgnoreCase);
        }

        public override String postProcess(String s)
        {
            // Applies to every hyphen in the formatted text, so for English "twenty-one" becomes
            // "twenty one".
            return englishSpacing ? s.Replace("-", " ") : s;
        }



    }
}
