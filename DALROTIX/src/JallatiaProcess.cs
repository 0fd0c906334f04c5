/*
 * Sums square footage times quantity from an order's detail lines into two totals, chosen by
 * whether each line's type code is in the first or second configured set, then writes both totals
 * into local fields on the order. The constructor builds the code-to-set lookup once from the
 * company parameters, upper-casing keys so matching ignores case. Process resets the totals,
 * handles each line or group child through DoLine, and then stores the totals. The second total is
 * written only after the first succeeds, and a failure of either is posted to the shared result.
 */
using System;
using System.Collections.Generic;

using DALROTIX.Quick;

namespace DALROTIX
{
  public class JallatiaProcess
  {
    private const string typeOne = "TYPE1";
    private const string typeTwo = "TYPE2";

    private ZalteViaParmCommon companyParm;
    private SortedList<string, string> typeList;
    private double Total1;
    private double Total2;

    private DALROTIXResult processResult;

    public JallatiaProcess(ZalteViaParmCommon inParm, DALROTIXResult inResult)
    {
      DALROTIXInfo.CurrentLogger.logAlways("Processing Jallatia");

      companyParm = inParm;
      processResult = inResult;

      typeList = new SortedList<string, string>();

      AddValue(companyParm.JallatiaType1A.ParmValue, typeOne);
      AddValue(companyParm.JallatiaType1B.ParmValue, typeOne);
      AddValue(companyParm.JallatiaType1C.ParmValue, typeOne);
      AddValue(companyParm.JallatiaType1D.ParmValue, typeOne);

      AddValue(companyParm.JallatiaType2A.ParmValue, typeTwo);
      AddValue(companyParm.JallatiaType2B.ParmValue, typeTwo);
      AddValue(companyParm.JallatiaType2C.ParmValue, typeTwo);
      AddValue(companyParm.JallatiaType2D.ParmValue, typeTwo);

    }

    private void AddValue(string typevalue, string type)
    {
      // Blank codes are skipped, and a repeated code keeps its first set; type-one values are
      // added first, so a code listed in both sets counts toward Total1.
      if (!DALROTIXConvert.IsBlank(typevalue) && ! typeList.ContainsKey(typevalue.ToUpper()))
      {
        typeList.Add(typevalue.ToUpper(), type);
      }
    }


    public bool Process(Order workingOrder)
    {
      // Resetting on every call keeps one order's sums from carrying into the next.
      Total1 = 0;
      Total2 = 0;

      if (! companyParm.CustomJallatia.Enabled)
      {
        return false;
      }

      if (workingOrder.DetailLines == null || workingOrder.DetailLines.Count < 1)
      {
        return false;
      }

      foreach (OrderDetail detail in workingOrder.DetailLines)
      {
        if (companyParm.ApproveItem(detail.LineItemType))
        {
          DoLine(detail);
        }
        else if (detail.LineItemType == enObjectType.Group && detail.GroupLines != null && detail.GroupLines.Count > 0)
        {
          foreach (OrderDetail groupDetail in detail.GroupLines)
          {
            DoLine(groupDetail);
          }
        }
      }

      string errorDesc;

      if (workingOrder.updateLocalField(companyParm.JallatiaTotal1.mapClassification(), Total1.ToString(), out errorDesc))
      {
        if (workingOrder.updateLocalField(companyParm.JallatiaTotal2.mapClassification(), Total2.ToString(), out errorDesc))
        {
          return true;
        }
        else
        {
          processResult.Post(ENLogRequest.RecordAndPost, workingOrder.FullName, enResultStatus.Failure, "Total 2 not updated: " + errorDesc);
        }
      }
      else
      {
        processResult.Post(ENLogRequest.RecordAndPost, workingOrder.FullName, enResultStatus.Failure, "Total 1 not updated: " + errorDesc);
      }

      return false;
    }

    /// <summary>
    /// For example, sqFt 12.5 and Quantity 4 give 50, added to Total1 when the code maps to TYPE1.
    /// </summary>
    private void DoLine(OrderDetail detail)
    {
      string type;

      double sqFt;
      double total;

      string typeCode = detail.getField(companyParm.JallatiaType.mapClassification());

      if (DALROTIXConvert.IsBlank(typeCode))
      {
        return;
      }

      string typeKey = typeCode.ToUpper();

      sqFt = detail.getFieldDouble(companyParm.JallatiaSqFt.mapClassification());

      if (sqFt <= 0)
      {
        return;
      }

      total = sqFt * detail.Quantity;

      // A zero or negative quantity makes the product non-positive, so the line is skipped.
      if (total <= 0)
      {
        return;
      }

      // Codes in neither set add nothing and are not logged.
      if (typeList.TryGetValue(typeKey, out type))
      {
        if (type == typeOne)
        {
          Total1 += total;
        }
        else
        {
          Total2 += total;
        }

        DALROTIXInfo.CurrentLogger.logInfo(detail.ItemRefName + ": qty (" + detail.Quantity.ToString() + ") * sqft (" + sqFt.ToString() + ") = " + total.ToString() + " totals to " + type);
      }

    }
  }
}
