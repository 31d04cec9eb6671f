using System;


namespace ICU4NET
{
public unsafe class Locale
{
      /// <summary>
      /// Every getter reads through this pointer; the constructor points it at the native default
      /// locale and the static factories at theirs.
      /// </summary>
      internal unsafe icu_68.Locale* m_native;

      // Locale Methods
      public  System.String GetLanguage () /* System.String ICU4NET.Locale::GetLanguage() */
{
      // The string constructor copies the native characters up to the terminating null, so the
      // result does not depend on native memory afterwards.
      String retval = new String(NativeMethods.LocaleGetLanguage(m_native));
      // Keeps this wrapper reachable until the native call has returned and its result has been
      // copied.
      GC.KeepAlive(this);
      return retval;
}
      public  System.String GetScript () /* System.String ICU4NET.Locale::GetScript() */
{
      String retval = new String(NativeMethods.LocaleGetScript(m_native));
      GC.KeepAlive(this);
      return retval;
}
      public  System.String GetCountry () /* System.String ICU4NET.Locale::GetCountry() */
{
      String retval = new String(NativeMethods.LocaleGetCountry(m_native));
      GC.KeepAlive(this);
      return retval;
}
      public  System.String GetVariant () /* System.String ICU4NET.Locale::GetVariant() */
{
      String retval = new String(NativeMethods.LocaleGetVariant(m_native));
      GC.KeepAlive(this);
      return retval;
}
      public  System.String GetName () /* System.String ICU4NET.Locale::GetName() */
{
      String retval = new String(NativeMethods.LocaleGetName(m_native));
      GC.KeepAlive(this);
      return retval;
}
      public  System.String GetBaseName () /* System.String ICU4NET.Locale::GetBaseName() */
{
      String retval = new String(NativeMethods.LocaleGetBaseName(m_native));
      GC.KeepAlive(this);
      return retval;
}


      // Defaults
      public static  ICU4NET.Locale GetEnglish () /* ICU4NET.Locale ICU4NET.Locale::GetEnglish() */
{
      // The wrapper is created on the default locale and then pointed at the native locale
      // returned by the native call.
      ICU4NET.Locale managed_retval = new ICU4NET.Locale();
      managed_retval.m_native = NativeMethods.LocaleGetEnglish();
      return managed_retval;
}
      public static  ICU4NET.Locale GetFrench () /* ICU4NET.Locale ICU4NET.Locale::GetFrench() */
{
      ICU4NET.Locale managed_retval = new ICU4NET.Locale();
      managed_retval.m_native = NativeMethods.LocaleGetFrench();
      return managed_retval;
}
      public static  ICU4NET.Locale GetGerman () /* ICU4NET.Locale ICU4NET.Locale::GetGerman() */
{
      ICU4NET.Locale managed_retval = new ICU4NET.Locale();
      managed_retval.m_native = NativeMethods.LocaleGetGerman();
      return managed_retval;
}
      public static  ICU4NET.Locale GetUS () /* ICU4NET.Locale ICU4NET.Locale::GetUS() */
{
      ICU4NET.Locale managed_retval = new ICU4NET.Locale();
      managed_retval.m_native = NativeMethods.LocaleGetUS();
      return managed_retval;
}


      public  Locale () /* System.Void ICU4NET.Locale::.ctor() */
{
// Starts on the native default locale, as ICU's own Locale() does.
m_native = NativeMethods.LocaleGetDefault();
}


}
}
