/*
 * Checks the parts that Locale reports through the native library, and the release of word break
 * iterators by Dispose and by the finalizer.
 */
using System;
using ICU4NET;
using Xunit;

public unsafe class IcuTests
{
	[Fact]
	public void DefaultLocaleGivesItsParts()
	{
		var us = Locale.GetUS();
		Assert.Equal("en_US", us.GetName());
		Assert.Equal("en", us.GetLanguage());
		Assert.Equal("US", us.GetCountry());
		Assert.Equal("", us.GetScript());
		Assert.Equal("", us.GetVariant());
		Assert.Equal("en_US", us.GetBaseName());
		Assert.Equal("de", Locale.GetGerman().GetName());
		var created = new Locale();
		// A Locale built with no arguments must have a name that begins with its language, e.g.
		// "en" and "en_US".
		Assert.StartsWith(created.GetLanguage(), created.GetName());
	}

	[Fact]
	public void WordIteratorIsCreatedClonedAndReleased()
	{
		var words = BreakIterator.CreateWordInstance(Locale.GetEnglish());
		Assert.True(words.m_native != null);
		var copy = words.Clone();
		copy.Dispose();
		words.Dispose();
		Assert.True(words.m_native == null);
		// A second Dispose on a released iterator must not throw.
		words.Dispose();
		// One left to the finalizer.
		BreakIterator.CreateWordInstance(Locale.GetFrench());
		// Collecting and then waiting lets the finalizer of the unreferenced French iterator run
		// before the test ends.
		GC.Collect();
		GC.WaitForPendingFinalizers();
	}
}
