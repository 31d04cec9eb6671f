/*
 * Prints the parts of four predefined locales, creates, clones and disposes an English word break
 * iterator, then loads the XML file named by the first argument and saves it to the second.
 */
using System;
using System.Xml.Linq;
using ICU4NET;
using OseCommon;

// Usage: mono Example.exe <input.xml> <output.xml>
class Program
{
	static void Main(string[] args)
	{
		foreach (var locale in new[] { Locale.GetEnglish(), Locale.GetFrench(), Locale.GetGerman(), Locale.GetUS() })
		{
			Console.WriteLine("{0}: language '{1}', script '{2}', country '{3}', variant '{4}', base name '{5}'",
				locale.GetName(), locale.GetLanguage(), locale.GetScript(), locale.GetCountry(), locale.GetVariant(), locale.GetBaseName());
		}

		var words = BreakIterator.CreateWordInstance(Locale.GetEnglish());
		var copy = words.Clone();
		copy.Dispose();
		words.Dispose();
		Console.WriteLine("Word break iterator created, cloned and disposed.");

		// The callback only prints each error; the tests expect SaveDoc itself to throw after its
		// attempts fail.
		OseXmlSerializer.SaveDoc(args[1], XDocument.Load(args[0]), ex => Console.WriteLine("Error: " + ex.Message));
		Console.WriteLine("Saved {0} to {1}", args[0], args[1]);
	}
}
