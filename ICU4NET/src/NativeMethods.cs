/*
 * Declares the P/Invoke entry points of the native icu4net library. Native ICU objects cross the
 * bridge only as pointers to the empty structs above, so managed code never reads their layout.
 * The locale getters return Locale pointers, the part getters return C strings as sbyte pointers,
 * and the word break iterator and UnicodeString each have a separate delete call.
 */
using System.Runtime.InteropServices;


namespace icu_68
{
      // Opaque stand-ins for the native ICU classes; only pointers to them cross the bridge.
      internal struct Locale { }
      internal struct BreakIterator { }
      internal struct UnicodeString { }
}

namespace ICU4NET
{
/// <summary>
/// Calls of the native bridge, libicu4net.so, built from NativeMethods.cpp.
/// </summary>
internal static unsafe class NativeMethods
{
      /// <summary>
      /// The runtime's native library probing completes this bare name, e.g. to libicu4net.so on
      /// Linux.
      /// </summary>
      const string Lib = "icu4net";

      [DllImport(Lib)] internal static extern icu_68.Locale* LocaleGetEnglish ();
      [DllImport(Lib)] internal static extern icu_68.Locale* LocaleGetFrench ();
      [DllImport(Lib)] internal static extern icu_68.Locale* LocaleGetGerman ();
      [DllImport(Lib)] internal static extern icu_68.Locale* LocaleGetUS ();
      [DllImport(Lib)] internal static extern icu_68.Locale* LocaleGetDefault ();

      /// <summary>
      /// Each part getter takes one of the Locale pointers returned above and yields a
      /// NUL-terminated char string.
      /// </summary>
      [DllImport(Lib)] internal static extern sbyte* LocaleGetLanguage (icu_68.Locale* locale);
      [DllImport(Lib)] internal static extern sbyte* LocaleGetScript (icu_68.Locale* locale);
      [DllImport(Lib)] internal static extern sbyte* LocaleGetCountry (icu_68.Locale* locale);
      [DllImport(Lib)] internal static extern sbyte* LocaleGetVariant (icu_68.Locale* locale);
      [DllImport(Lib)] internal static extern sbyte* LocaleGetName (icu_68.Locale* locale);
      [DllImport(Lib)] internal static extern sbyte* LocaleGetBaseName (icu_68.Locale* locale);

      /// <summary>
      /// The iterator is built for the given locale, e.g. the English pointer from
      /// LocaleGetEnglish.
      /// </summary>
      [DllImport(Lib)] internal static extern icu_68.BreakIterator* BreakIteratorCreateWordInstance (icu_68.Locale* where);
      [DllImport(Lib)] internal static extern void BreakIteratorDelete (icu_68.BreakIterator* iterator);
      [DllImport(Lib)] internal static extern void UnicodeStringDelete (icu_68.UnicodeString* text);
}
}
