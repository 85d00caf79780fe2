/*
 * Checks that Function.IsNotEmpty rejects null, empty and space-or-tab text and accepts ordinary
 * text such as a host name.
 */
using GlobalsClassLibrary;
using Xunit;

namespace RaspberryPiSpy.Tests {
    public class FunctionTests {
        [Fact]
        public void IsNotEmptyIsFalseForNullEmptyAndWhiteSpaceOnly() {
            Assert.False(Function.IsNotEmpty(null));
            Assert.False(Function.IsNotEmpty(""));
            Assert.False(Function.IsNotEmpty(" \t"));
            Assert.True(Function.IsNotEmpty("pi"));
        }
    }
}
