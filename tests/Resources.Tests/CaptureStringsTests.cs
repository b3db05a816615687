/*
 * Checks that every caption key the public static string properties of CaptureStrings read matches
 * an x:Key in Language/CaptureStrings.xaml, that the dictionary is compiled into the assembly, and
 * that no entry is blank.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace VirtualCamera.Resources.Tests
{
    public class CaptureStringsTests
    {
        [Fact]
        public void EveryCaptionKeyIsInTheCompiledDictionary()
        {
            Assembly assembly = typeof(CaptureStrings).Assembly;
            // The compiled XAML is stored as BAML in this resource stream, under its lowercased
            // path.
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("Resources.g.resources")))
            {
                var parts = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key);
                Assert.Contains("language/capturestrings.baml", parts);
            }

            var readKeys = typeof(CaptureStrings).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.PropertyType == typeof(string))
                .Select(property =>
                {
                    // Each getter's key is taken from its first ldstr instruction, whose next four
                    // bytes are a string token.
                    byte[] il = property.GetMethod.GetMethodBody().GetILAsByteArray();
                    int ldstr = Array.IndexOf(il, (byte)0x72);
                    return property.Module.ResolveString(BitConverter.ToInt32(il, ldstr + 1));
                })
                .ToList();

            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            var entries = XDocument.Load("Language/CaptureStrings.xaml").Root.Elements()
                .ToDictionary(element => (string)element.Attribute(x + "Key"), element => element.Value);

            // Both sides are sorted, so order is ignored, but a key read by two properties makes
            // the lists differ.
            Assert.Equal(readKeys.OrderBy(key => key), entries.Keys.OrderBy(key => key));
            Assert.All(entries.Values, text => Assert.False(string.IsNullOrWhiteSpace(text)));
        }
    }
}
