/*
 * Reads the texts by name through reflection on the shared resource object, as a view binding
 * would, and also enumerates every public static string property of TextResource.
 */
using System.Reflection;
using MeldeLin.Resources;
using Xunit;

namespace MeldeLin.Tests
{
    public class TextResourceTests
    {
        [Fact]
        public void ViewBindingReadsTextsByName()
        {
            // A view binds to the shared object and looks each text up by its property name.
            object resource = ResourceService.Current.Resource;
            string Text(string name) => (string)resource.GetType().GetProperty(name).GetValue(resource);

            Assert.Equal("Cancel", Text("RS_CANCEL"));
            Assert.Equal("A4", Text("RS_A4"));
            Assert.Equal("Stopping", Text("RS_STATE_STOPPING"));
        }

        [Fact]
        public void EveryTextIsThere()
        {
            var properties = typeof(TextResource).GetProperties(BindingFlags.Public | BindingFlags.Static);
            int texts = 0;

            foreach (var property in properties)
            {
                if (property.PropertyType != typeof(string)) continue;
                texts++;
                // The property name is passed as the assert message, so a failure names the empty
                // text.
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
            }
            // Fails if the number of string properties changes in either direction.
            Assert.Equal(539, texts);
        }
    }
}
