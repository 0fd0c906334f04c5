using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// The preferred-items report by item only: each item is a group of its own, in place of the
    /// groups by first character of the item reference name.
    /// </summary>
    public class CustomerItemProcessPreferredMeatItemOnly : CustomerItemProcessPreferredMeat
    {
        public CustomerItemProcessPreferredMeatItemOnly(ZalteViaParmCommon incompanyParm, DALROTIXDatasetItem inItemData) :
            base(incompanyParm, inItemData)
        {
        }

        protected override string GroupName(string itemRefName)
        {
            return itemRefName;
        }
    }
}
