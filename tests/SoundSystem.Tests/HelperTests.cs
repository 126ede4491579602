using SoundSystem.Utils;
using Xunit;

namespace SoundSystem.Tests
{
    public class HelperTests
    {
        [Fact]
        public void DataIsPlayedRecentlyOnlyJustAfterItIsRegistered()
        {
            var scope = new SoundOptimizationScope();
            var data = new TestPlayerData();

            Assert.False(scope.CheckPlayedRecently(data));
            scope.RegisterPlayedRecently(data);
            Assert.True(scope.CheckPlayedRecently(data));
            Assert.False(scope.CheckPlayedRecently(new TestPlayerData()));

            new Frames().RunUntil(() => !scope.CheckPlayedRecently(data));
        }

        [Fact]
        public void SequenceListCyclesFromTheLastItemToTheFirst()
        {
            var list = new SequenceList<string> { "a", "b", "c" };

            Assert.Equal("a", list.CurrentItem);
            Assert.Equal("a", list.MoveNextItem());
            Assert.Equal("b", list.NextItem);
            Assert.Equal("b", list.MoveNextItem());
            Assert.Equal("c", list.MoveNextItem());
            Assert.Equal("c", list.CurrentItem);
            Assert.Equal("a", list.NextItem);
            Assert.Equal("a", list.MoveNextItem());
        }
    }
}
