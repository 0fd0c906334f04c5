/*
 * Checks the static StripSearch registry, where ReplaceAll rewrites text one way through the
 * registered strippers and ReverseAll rewrites it back. The constructor clears the registry, so
 * each test starts with no strippers and Suspend off.
 */
using DALROTIX;
using Xunit;

namespace ZalteVia.Tests
{
    public class StripSearchTests
    {
        /// <summary>
        /// A stripper that swaps from for to on Replace and back on Reverse, under the key it is
        /// given.
        /// </summary>
        class Swap : StripSearch
        {
            private readonly string key, from, to;
            public Swap(string key, string from, string to) { this.key = key; this.from = from; this.to = to; }
            public override string KeyValue() => key;
            public override string Replace(string source) => source.Replace(from, to);
            public override string Reverse(string source) => source.Replace(to, from);
        }

        public StripSearchTests()
        {
            StripSearch.ClearSearch();
        }

        [Fact]
        public void TrademarkEntityBecomesTheSignAndGoesBackAsEntity8482()
        {
            StripSearch.AddSearch(new StripSearchTrademark());

            // The round trip is not symmetric: the entity written back differs from the one that
            // was read.
            Assert.Equal("Widget™ Pro", StripSearch.ReplaceAll("Widget&#153; Pro"));
            Assert.Equal("Widget&#8482; Pro", StripSearch.ReverseAll("Widget™ Pro"));
        }

        [Fact]
        public void FirstStripperOfAKeyWinsAndStrippersRunInKeyOrderBothWays()
        {
            StripSearch.AddSearch(new Swap("b", "x", "y"));
            StripSearch.AddSearch(new Swap("a", "y", "z"));
            StripSearch.AddSearch(new Swap("a", "y", "q"));

            // Key a runs before key b in both directions, and the second a is dropped. So "xy"
            // becomes "xz" after a and "yz" after b, and in reverse "zy" becomes "yy" after a and
            // "xx" after b.
            Assert.Equal("yz", StripSearch.ReplaceAll("xy"));
            Assert.Equal("xx", StripSearch.ReverseAll("zy"));
        }

        [Fact]
        public void SuspendLeavesTextAloneUntilTheRegistryIsCleared()
        {
            StripSearch.AddSearch(new StripSearchTrademark());
            StripSearch.Suspend = true;

            Assert.Equal("A&#153;", StripSearch.ReplaceAll("A&#153;"));
            Assert.Equal("A™", StripSearch.ReverseAll("A™"));

            // Clearing the registry also lifts Suspend, so the same stripper works again.
            StripSearch.ClearSearch();
            StripSearch.AddSearch(new StripSearchTrademark());
            Assert.Equal("A™", StripSearch.ReplaceAll("A&#153;"));
        }
    }
}
