using Xunit;

namespace DORVOLIO.Tests
{
    public class StartTests
    {
        [Fact]
        public void ExampleStarts() => Assert.Equal(0, DORVOLIO.Example.Program.Main(new string[0]));
    }
}
