// Native bridge of ICU4NET: C entry points over ICU's C++ classes, built into libicu4net.so.
#include <unicode/locid.h>
#include <unicode/brkiter.h>
#include <unicode/unistr.h>

using namespace icu;

extern "C"
{
      const Locale* LocaleGetEnglish () { return &Locale::getEnglish(); }
      const Locale* LocaleGetFrench () { return &Locale::getFrench(); }
      const Locale* LocaleGetGerman () { return &Locale::getGerman(); }
      const Locale* LocaleGetUS () { return &Locale::getUS(); }
      const Locale* LocaleGetDefault () { return &Locale::getDefault(); }

      const char* LocaleGetLanguage (const Locale* locale) { return locale->getLanguage(); }
      const char* LocaleGetScript (const Locale* locale) { return locale->getScript(); }
      const char* LocaleGetCountry (const Locale* locale) { return locale->getCountry(); }
      const char* LocaleGetVariant (const Locale* locale) { return locale->getVariant(); }
      const char* LocaleGetName (const Locale* locale) { return locale->getName(); }
      const char* LocaleGetBaseName (const Locale* locale) { return locale->getBaseName(); }

      BreakIterator* BreakIteratorCreateWordInstance (const Locale* where)
      {
            UErrorCode status = U_ZERO_ERROR;
            return BreakIterator::createWordInstance(*where, status);
      }
      void BreakIteratorDelete (BreakIterator* iterator) { delete iterator; }
      void UnicodeStringDelete (UnicodeString* text) { delete text; }
}
