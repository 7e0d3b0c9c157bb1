/*
 * Checks once, when the type is first initialized, whether the ICU collator and rule-based number
 * format classes can be loaded, and exposes the two results as flags. makeICUCollator combines a
 * licensed-feature check on the configuration with the collator flag before wrapping a UCA
 * collator in a SimpleCollation.
 */
using System;
using com.weldelia.expr.sort;
using ikvm.@internal;
using java.lang;
using net.sf.saxon;
using net.sf.saxon.expr.sort;
using net.sf.saxon.lib;
namespace com.weldelia.config
{
	public class ICULoaded : java.lang.Object
	{
		public static bool hasCollator()
		{
			return ICULoaded.ICUCollatorAvailable;
		}

		public static bool hasNumberer()
		{
			return ICULoaded.ICUNumbererAvailable;
		}

		public static StringCollator makeICUCollator(string uri, Configuration config)
		{
			// Returns null instead of throwing when the feature is not licensed or ICU is absent,
			// so every caller must handle a null collator.
			if (!config.isLicensedFeature(8) || !ICULoaded.hasCollator())
			{
				return null;
			}
			return new SimpleCollation(new UCACollator(uri));
		}

		public ICULoaded()
		{
		}

		private static bool ICUCollatorAvailable;

		private static bool ICUNumbererAvailable;

		private static CallerID callerId;
		/// <summary>
		/// The two probes are independent: a missing collator class does not affect the numberer
		/// check. Only ClassNotFoundException is caught, so any other failure escapes from the
		/// static initializer.
		/// </summary>
		static ICULoaded()
		{
			ICULoaded.ICUCollatorAvailable = false;
			ICULoaded.ICUNumbererAvailable = false;
			try
			{
				global::java.lang.Class.forName("com.ibm.icu.text.RuleBasedCollator", ICULoaded.getCallerId());
				ICULoaded.ICUCollatorAvailable = true;
			}
			catch (global::java.lang.ClassNotFoundException)
			{
				ICULoaded.ICUCollatorAvailable = false;
			}
			try
			{
				global::java.lang.Class.forName("com.ibm.icu.text.RuleBasedNumberFormat", ICULoaded.getCallerId());
				ICULoaded.ICUNumbererAvailable = true;
			}
			catch (global::java.lang.ClassNotFoundException)
			{
				ICULoaded.ICUNumbererAvailable = false;
			}
		}

		/// <summary>
		/// Creates a single CallerID on first use and hands back the same instance on every later
		/// call. The static constructor is the only caller shown.
		/// </summary>
		private static CallerID getCallerId()
		{
			if (ICULoaded.callerId == null)
			{
				ICULoaded.callerId = new ICULoaded.CallerIdImpl();
			}
			return ICULoaded.callerId;
		}

		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
