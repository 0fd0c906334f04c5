/*
 * Loads the name list used to pick a sales tax. A sales tax reader and a sales tax group reader
 * are both bound to the active session when the dataset is built. Each is queried with an empty
 * filter, and their names are merged into _nameList. For Canadian sessions nothing is queried and
 * the list stays null.
 */
using DALROTIX.Quick;
using System.Collections;

namespace DALROTIX
{
    public class DALROTIXDatasetSalesTax : DALROTIXDataset
    {
        private DALROTIX.Quick.SalesTax workSalesTax;
        private DALROTIX.Quick.SalesTaxGroup workGroup;

        public DALROTIXDatasetSalesTax(BaseIIForm inForm):base(inForm)
        {
            workSalesTax = new DALROTIX.Quick.SalesTax(Session.ActiveSession);
            workGroup = new DALROTIX.Quick.SalesTaxGroup(Session.ActiveSession);
        }

        protected override string LoadMsg
        {
            get { return "Loading sales tax data"; }
        }

        protected override void LoadData()
        {
            data = null;
            if (Session.ActiveSession.IsCanada)
            {
                _nameList = null;
                return;
            }

            string[] nameTemp;
            ArrayList retList = new ArrayList();
            nameTemp = workSalesTax.NameList(new Filter[] {});
            if (nameTemp != null)
            {
                retList.AddRange(nameTemp);
            }
            nameTemp = workGroup.NameList(new Filter[] {});
            if (nameTemp != null)
            {
                retList.AddRange(nameTemp);
            }
            // Tax names come first, then group names, with no sorting and no removal of
            // duplicates; two tax names and one group name give a three-entry array. A null from
            // either query is skipped, so here the result can be empty but is never null.
            _nameList=(string[])retList.ToArray(typeof(string));
        }
    }//end DALROTIXDatasetSalesTax

}
