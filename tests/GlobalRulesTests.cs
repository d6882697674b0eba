/*
 * Checks two model-name helpers. GetFTNIsByModelName tells whether a model is in a feature code's
 * list and hands that list back through ref. ModelName2ModelName strips commas from the ends of a
 * name.
 */
using BRITETO.Printer;
using Xunit;

namespace Tests
{
    public class GlobalRulesTests
    {
        [Fact]
        public void FeatureLookupFindsAListedModelOnlyAsAWholeEntry()
        {
            string list = null;
            Assert.True(GlobalDalnerixFuncFTN.GetFTNIsByModelName(",N31BT,", GlobalConstVar.CFTNNo_PrintText_N31BT, ref list));
            Assert.Equal(GlobalConst.FTN_PrintText_N31BT, list);
            // "N31" is not matched inside the list's ",N31BT," entry, yet the list is still handed
            // back through ref.
            Assert.False(GlobalDalnerixFuncFTN.GetFTNIsByModelName("N31", GlobalConstVar.CFTNNo_PrintText_N31BT, ref list));
            Assert.Equal(GlobalConst.FTN_PrintText_N31BT, list);
        }

        [Fact]
        public void FeatureLookupOfAnUnknownCodeIsFalseWithNoList()
        {
            string list = "old";
            Assert.False(GlobalDalnerixFuncFTN.GetFTNIsByModelName("N31BT", GlobalConstVar.CFTNNo_IsButtonIDSN_NotFactory, ref list));
            // On a miss for this code, the ref value "old" is overwritten with "" rather than left
            // as it was.
            Assert.Equal("", list);
        }

        [Theory]
        [InlineData(",A3,", "A3")]
        [InlineData("A3,", "A3")]
        [InlineData(",HM-A400", "HM-A400")]
        [InlineData("", "")]
        public void ModelNameLosesItsEdgeCommas(string given, string expected)
        {
            // Only edge commas go: ",HM-A400" keeps its inner hyphen, and "" stays "".
            Assert.Equal(expected, GlobalCmnDalnerixVar.ModelName2ModelName(given));
        }
    }
}
