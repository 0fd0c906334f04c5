/*
 * Fills the dataset's name list with the shipping method names from a reader created for the
 * active session, passing a null filter; the data field is cleared and not refilled.
 */
using DALROTIX.Quick;

namespace DALROTIX
{
    public class DALROTIXDataSetShipMethod: DALROTIXDataset
    {
        #region Variables

        private DALROTIX.Quick.ShipMethod workShip;
        #endregion Variables

        #region Constructor

        public DALROTIXDataSetShipMethod(BaseIIForm inForm):base(inForm)
        {
            workShip = new DALROTIX.Quick.ShipMethod(Session.ActiveSession);
        }
        #endregion Constructor

        protected override string LoadMsg
        {
            get { return "Loading shipping method data"; }
        }
        
        protected override void LoadData()
        {
            data = null;
            _nameList=workShip.NameList(null);
        }
    }//end DALROTIXDataSetShipMethod

}
