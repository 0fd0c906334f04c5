/*
 * Carries a DALROTIXDataset as an event's payload; the dataset is set once in the constructor and
 * is read-only afterwards.
 */
using System;

namespace DALROTIX
{
    public class DALROTIXDatasetEventArgs : EventArgs
    {
        public DALROTIXDataset Data { get; private set; }

        public DALROTIXDatasetEventArgs(DALROTIXDataset inData)
        {
            Data = inData;
        }
    }//end DALROTIXDatasetEventArgs
}
