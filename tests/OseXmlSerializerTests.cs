/*
 * Tests OseXmlSerializer on temporary files: a round trip that keeps the comment, CDATA and
 * processing instruction under the root, error reporting when the target path is a directory, and
 * serialization of an object with caller-given namespace prefixes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using OseCommon;
using Xunit;

public class OseXmlSerializerTests
{
	[Fact]
	public void SaveDocKeepsTheRootWithItsComments()
	{
		var path = Path.GetTempFileName();
		var doc = XDocument.Parse("<books><!-- note --><book id=\"1\">A<![CDATA[<b>]]></book><?pi x?></books>");
		// Rethrowing from the error callback turns any save failure into a test failure.
		OseXmlSerializer.SaveDoc(path, doc, ex => throw ex);
		// Only the roots are compared, so the saved XML declaration does not affect the result.
		Assert.True(XNode.DeepEquals(doc.Root, XDocument.Load(path).Root));
		File.Delete(path);
	}

	[Fact]
	public void SaveDocReportsEachAttemptAndThrows()
	{
		// A fresh directory is passed as the file path, so every write attempt fails; the callback
		// collects one exception per attempt, two in all, before the final ApplicationException.
		var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
		var errors = new List<Exception>();
		var thrown = Assert.Throws<ApplicationException>(() => OseXmlSerializer.SaveDoc(dir, new XDocument(new XElement("a")), errors.Add));
		Assert.Equal(2, errors.Count);
		Assert.StartsWith("Unable to save file: " + dir + ": ", thrown.Message);
		Directory.Delete(dir);
	}

	/// <summary>
	/// XmlSerializer needs a public type with a public member; the root element takes the class
	/// name, "Note".
	/// </summary>
	public class Note
	{
		public string Text;
	}

	[Fact]
	public void SerializesAnObjectWithTheGivenPrefixes()
	{
		var path = Path.GetTempFileName();
		var ns = new XmlSerializerNamespaces();
		ns.Add("n", "urn:notes");
		OseXmlSerializer.SerializeXmlToFileWithWriteThrough(path, new Note { Text = "hi" }, ns);
		var root = XDocument.Load(path).Root;
		Assert.Equal("Note", root.Name.LocalName);
		Assert.Equal("hi", root.Element("Text").Value);
		Assert.Equal("urn:notes", root.GetNamespaceOfPrefix("n").NamespaceName);
		File.Delete(path);
	}
}
