/*
 * Holds the stored settings of an invoice and order application, one field per setting, plus a few
 * helpers that read them. The constructor binds each setting to a string key under applicationNode
 * and registers it in holdParmlets. Only when isNew is set does it give some settings a first
 * value. ApproveItem maps an item list type to one of the Include flags, testOptimize turns a
 * stored Optimize string back into enOptimize, and the static properties return fixed form codes,
 * one of which seeds NaftaForm.
 */
using System;

namespace DALROTIX.Quick
{

	public class ZalteViaParmCommon : CCRQOrderParmCommon
	{
		/// <summary>
		/// Parmlet fields are read and set through Enabled and ParmletValue fields through Value,
		/// as the isNew defaults in the constructor show.
		/// </summary>
		public ParmletValue OrderType;
		public ParmletValue BaseQuantity;
		public ParmletValue DateDefault;
		public Parmlet IncludePart;
		public Parmlet IncludeAssembly;
		public Parmlet IncludeNonPart;
		public Parmlet IncludeService;
		public Parmlet IncludeOther;
		public Parmlet GroupCount;
		public Parmlet GroupBlankLine;
		public Parmlet GroupDescAtTop;
		public Parmlet GroupSubtotal;
		public ParmletValue GroupExpand;
		public ParmletValue InvoiceForm;
		public Parmlet FormPrint;
		public Parmlet UseSimpleForm;
		public Parmlet FormSalesTax;
		public ParmletQValue SkipCustomerSort;
		public ParmletValue Optimize;
		public ParmletValue InvTemplate;
		public Parmlet Nafta;
		public ParmletValue NaftaForm;
		public ParmletQValue NaftaTariff;
		public ParmletQValue NaftaCountry;
		public Parmlet ShowOptimize;
		public Parmlet Freight;
		public ParmletValue FreightItem;
		public Parmlet FreightAsLine;
		public Parmlet CalcInvoiceBO;
		public Parmlet IncludeInactiveItems;
		public Parmlet SuppressCompanyCountryFromAddress;
		public ParmletValue AggregateForm;
		public ParmletValue OrderItemForm;
		public ParmletValue PDFPath;
		public ParmletValue StatementForm;
		public ParmletValue StatementARAccount;
		public ParmletValue StatementType;
		public Parmlet StatementCombine;
		public Parmlet CustomerItemCombine;
		public ParmletValue CustomerItemForm;
		public Parmlet Generate;
		public ParmletValue GenerateTemplate;
		public Parmlet GenerateCombine;
		public Parmlet GenerateToBePrinted;
		public Parmlet GenerateToBeEmailed;
		public ParmletQValue GenerateServiceDateCustomField;
		public ParmletQValue EstimateUnitSalesPrice;
		public ParmletQValue GlobalUpdateProtect;
		public Parmlet CustomJallatia;
		public ParmletQValue JallatiaType;
		public ParmletQValue JallatiaSqFt;
		public ParmletQValue JallatiaTotal1;
		public ParmletQValue JallatiaTotal2;
		public ParmletQValue JallatiaType1A;
		public ParmletQValue JallatiaType1B;
		public ParmletQValue JallatiaType1C;
		public ParmletQValue JallatiaType1D;
		public ParmletQValue JallatiaType2A;
		public ParmletQValue JallatiaType2B;
		public ParmletQValue JallatiaType2C;
		public ParmletQValue JallatiaType2D;
		public Parmlet CustomZenvirio;
		public Parmlet CustomBraveMex;
		public Parmlet JalvovioGenerate;
		public Parmlet JalvovioGenerateSeparateJobs;
		public ParmletValue JalvovioArt;
		public ParmletValue JalvovioFreight;
		public Parmlet AggregateDetails;
		public Parmlet AggregateCombine;
		public Parmlet CustomNorleRix;
		/// <summary>
		/// Read-only alias that returns the very same object as CustomNorleRix, so both names see
		/// one setting stored under the key NorleRix.
		/// </summary>
		public Parmlet CustomCommunityIntegratedServices { get { return CustomNorleRix; } }
		public ParmletQValue CommunityChargeClass;
		public ParmletQValue CommunityRatePerHour;
		public ParmletQValue CommunityHoursPerDay;
		public ParmletQValue CommunityHoursPerMonth;
		public Parmlet CustomDorreMex;
		public Parmlet AutoUse;
		public Parmlet AutoInvoice;
		public Parmlet AutoEstimate;
		public Parmlet AutoSalesOrder;
		public Parmlet AutoSalesReceipt;
		public Parmlet AutoWeight;
		public Parmlet AutoQuantity;
		public Parmlet AutoSort;

		/// <summary>
		/// Three parallel arrays of five slots, index 0 to 4, filled by the first loop in the
		/// constructor; slot i of each uses the keys TotalCol, TotalFld and TotalSubtotal followed
		/// by i.
		/// </summary>
		public ParmletQValue[] TotalCol = new ParmletQValue[5];
		public ParmletQValue[] TotalFld = new ParmletQValue[5];
		public Parmlet[] TotalSub = new Parmlet[5];

		/// <summary>
		/// Another three parallel five-slot arrays, filled by the second loop in the constructor
		/// with one source, target and type setting per index.
		/// </summary>
		public ParmletQValue[] CalcColSource = new ParmletQValue[5];
		public ParmletQValue[] CalcColTarget = new ParmletQValue[5];
		public ParmletValue[] CalcColType = new ParmletValue[5];


		/// <summary>
		/// The base constructor runs before this body, so whatever it sets up in applicationNode,
		/// isNew and holdParmlets is in place when the settings are built. Each setting is created
		/// with its key string, this object as owner and applicationNode, then added to
		/// holdParmlets.
		/// </summary>
		public ZalteViaParmCommon(string appName, CCRQParmUser inParm, string helpFileName) : base(appName, inParm, helpFileName)
		{
			// Every construction step sits inside one try whose catch is empty. If any step
			// throws, the steps after it are skipped without notice and their fields stay null, so
			// the order of the steps decides which settings exist after a failure.
			try
			{
				// The key "Generate" belongs to JalvovioGenerate, while the general Generate
				// setting uses "GenerateEnabled"; swapping them would mix up stored values.
				JalvovioGenerate = new Parmlet ("Generate", this, applicationNode);
				holdParmlets.Add (JalvovioGenerate);
				JalvovioGenerateSeparateJobs = new Parmlet ("GenerateSeparateJobs", this, applicationNode);
				holdParmlets.Add (JalvovioGenerateSeparateJobs);
				JalvovioArt = new ParmletValue ("JalvovioArt", this, applicationNode);
				holdParmlets.Add (JalvovioArt);
				JalvovioFreight = new ParmletValue ("JalvovioFreight", this, applicationNode);
				holdParmlets.Add (JalvovioFreight);
				PDFPath = new ParmletValue ("PDFPath", this, applicationNode);
				// Defaults are assigned only when isNew is true, so a value already present is not
				// replaced here. PDFPath starts at DALROTIXInfo.LocalDocumentPath.
				if (isNew) PDFPath.Value = DALROTIXInfo.LocalDocumentPath;
				holdParmlets.Add (PDFPath);
				Optimize = new ParmletValue ("Optimize", this, applicationNode);
				if (isNew) Optimize.Value = enOptimize.Standard.ToString();
				holdParmlets.Add (Optimize);
				// Key strings need not match field names: SkipCustomerSort uses
				// SkipCustomerSortField, EstimateUnitSalesPrice uses EstimatePrice,
				// GlobalUpdateProtect uses Protect, and GroupCount further down uses CountGroup.
				SkipCustomerSort = new ParmletQValue ("SkipCustomerSortField", this, applicationNode);
				holdParmlets.Add (SkipCustomerSort);
				// OrderType and DateDefault receive their starting text, Invoice and Today, as a
				// constructor argument rather than through an isNew check.
				OrderType = new ParmletValue ("OrderType", this, applicationNode, "Invoice");
				holdParmlets.Add (OrderType);
				EstimateUnitSalesPrice = new ParmletQValue ("EstimatePrice", this, applicationNode);
				holdParmlets.Add (EstimateUnitSalesPrice);
				GlobalUpdateProtect = new ParmletQValue ("Protect", this, applicationNode);
				holdParmlets.Add (GlobalUpdateProtect);
				BaseQuantity = new ParmletValue ("BaseQuantity", this, applicationNode);
				holdParmlets.Add (BaseQuantity);
				IncludeAssembly = new Parmlet ("IncludeAssembly", this, applicationNode);
				// On a new setup only IncludeAssembly, IncludeNonPart and IncludePart are switched
				// on. IncludeService and IncludeOther are left as created, so ApproveItem approves
				// those two lists only once they are enabled.
				if (isNew) IncludeAssembly.Enabled = true;
				holdParmlets.Add (IncludeAssembly);
				IncludeNonPart = new Parmlet ("IncludeNonPart", this, applicationNode);
				if (isNew) IncludeNonPart.Enabled = true;
				holdParmlets.Add (IncludeNonPart);
				IncludeOther = new Parmlet ("IncludeOther", this, applicationNode);
				holdParmlets.Add (IncludeOther);
				IncludePart = new Parmlet ("IncludePart", this, applicationNode);
				if (isNew) IncludePart.Enabled = true;
				holdParmlets.Add (IncludePart);
				IncludeService = new Parmlet ("IncludeService", this, applicationNode);
				holdParmlets.Add (IncludeService);
				DateDefault = new ParmletValue ("DateDefault", this, applicationNode, "Today");
				holdParmlets.Add (DateDefault);
				GroupCount = new Parmlet ("CountGroup", this, applicationNode);
				holdParmlets.Add (GroupCount);
				GroupBlankLine = new Parmlet ("GroupBlankLine", this, applicationNode);
				holdParmlets.Add (GroupBlankLine);
				GroupDescAtTop = new Parmlet ("GroupDescAtTop", this, applicationNode);
				holdParmlets.Add (GroupDescAtTop);
				GroupSubtotal = new Parmlet ("GroupSubtotal", this, applicationNode);
				holdParmlets.Add (GroupSubtotal);
				GroupExpand = new ParmletValue ("GroupExpand", this, applicationNode);
				// The enum name is stored as text, here Settings. Optimize above is stored the
				// same way and is read back with testOptimize.
				if (isNew) GroupExpand.Value = enGroupExpandOptions.Settings.ToString();
				holdParmlets.Add (GroupExpand);
				AutoUse = new Parmlet ("AutoUse", this, applicationNode);
				holdParmlets.Add (AutoUse);
				AutoInvoice = new Parmlet ("AutoInvoice", this, applicationNode);
				holdParmlets.Add (AutoInvoice);
				AutoEstimate = new Parmlet ("AutoEstimate", this, applicationNode);
				holdParmlets.Add (AutoEstimate);
				AutoSalesOrder = new Parmlet ("AutoSalesOrder", this, applicationNode);
				holdParmlets.Add (AutoSalesOrder);
				AutoSalesReceipt = new Parmlet ("AutoSalesReceipt", this, applicationNode);
				holdParmlets.Add (AutoSalesReceipt);
				AutoWeight = new Parmlet ("AutoWeight", this, applicationNode);
				holdParmlets.Add (AutoWeight);
				AutoQuantity = new Parmlet ("AutoQuantity", this, applicationNode);
				holdParmlets.Add (AutoQuantity);
				AutoSort = new Parmlet ("AutoSort", this, applicationNode);
				holdParmlets.Add (AutoSort);
				InvoiceForm = new ParmletValue ("InvoiceForm", this, applicationNode);
				if (isNew) InvoiceForm.Value = "Standard";
				holdParmlets.Add (InvoiceForm);
				FormPrint = new Parmlet ("FormPrint", this, applicationNode);
				holdParmlets.Add (FormPrint);
				UseSimpleForm = new Parmlet ("UseSimpleForm", this, applicationNode);
				holdParmlets.Add (UseSimpleForm);
				FormSalesTax = new Parmlet ("FormSalesTax", this, applicationNode);
				holdParmlets.Add (FormSalesTax);
				CalcInvoiceBO = new Parmlet ("CalcInvoiceBO", this, applicationNode);
				holdParmlets.Add (CalcInvoiceBO);
				IncludeInactiveItems = new Parmlet ("IncludeInactiveItems", this, applicationNode);
				holdParmlets.Add (IncludeInactiveItems);
				SuppressCompanyCountryFromAddress = new Parmlet ("SuppressCompanyCountryFromAddress", this, applicationNode);
				holdParmlets.Add (SuppressCompanyCountryFromAddress);
				InvTemplate = new ParmletValue ("InvTemplate", this, applicationNode);
				holdParmlets.Add (InvTemplate);

				// New setups start StatementForm as Standard and StatementType as Combo, while
				// StatementARAccount gets no starting value.
				StatementForm = new ParmletValue ("StatementForm", this, applicationNode);
				if (isNew) StatementForm.Value = "Standard";
				holdParmlets.Add (StatementForm);
				StatementARAccount = new ParmletValue ("StatementARAccount", this, applicationNode);
				holdParmlets.Add (StatementARAccount);
				StatementType = new ParmletValue ("StatementType", this, applicationNode);
				if (isNew) StatementType.Value = "Combo";
				holdParmlets.Add (StatementType);
				StatementCombine = new Parmlet ("StatementCombine", this, applicationNode);
				holdParmlets.Add (StatementCombine);
				CustomerItemCombine = new Parmlet ("CustomerItemCombine", this, applicationNode);
				holdParmlets.Add (CustomerItemCombine);

				Generate = new Parmlet ("GenerateEnabled", this, applicationNode);
				holdParmlets.Add (Generate);
				GenerateTemplate = new ParmletValue ("GenerateTemplate", this, applicationNode);
				holdParmlets.Add (GenerateTemplate);
				GenerateCombine = new Parmlet ("GenerateCombine", this, applicationNode);
				holdParmlets.Add (GenerateCombine);
				GenerateToBeEmailed = new Parmlet ("GenerateToBeEmailed", this, applicationNode);
				holdParmlets.Add (GenerateToBeEmailed);
				GenerateToBePrinted = new Parmlet ("GenerateToBePrinted", this, applicationNode);
				holdParmlets.Add (GenerateToBePrinted);
				GenerateServiceDateCustomField = new ParmletQValue ("GenerateServiceDateCustomField", this, applicationNode);
				holdParmlets.Add (GenerateServiceDateCustomField);

				// These three form selections also start as Standard on a new setup, like
				// InvoiceForm and StatementForm.
				AggregateForm = new ParmletValue ("AggregateForm", this, applicationNode);
				if (isNew) AggregateForm.Value = "Standard";
				holdParmlets.Add (AggregateForm);
				OrderItemForm = new ParmletValue ("OrderItemForm", this, applicationNode);
				if (isNew) OrderItemForm.Value = "Standard";
				holdParmlets.Add (OrderItemForm);
				CustomerItemForm = new ParmletValue ("CustomerItemForm", this, applicationNode);
				if (isNew) CustomerItemForm.Value = "Standard";
				holdParmlets.Add (CustomerItemForm);
				// Keys are built with {0:G}, which for an int gives plain digits, so ii = 3
				// produces TotalCol3, TotalFld3 and TotalSubtotal3.
				for (int ii = 0; ii < 5; ii++)
				{
					string name = String.Format("TotalCol{0:G}", ii);
					TotalCol [ii] = new ParmletQValue (name, this, applicationNode);
					holdParmlets.Add (TotalCol [ii]);
					name = String.Format("TotalFld{0:G}", ii);
					TotalFld [ii] = new ParmletQValue (name, this, applicationNode);
					holdParmlets.Add (TotalFld[ii]);
					name = String.Format("TotalSubtotal{0:G}", ii);
					TotalSub [ii] = new Parmlet (name, this, applicationNode);
					holdParmlets.Add (TotalSub[ii]);
				}
				for (int ii = 0; ii < 5; ii++)
				{
					string name = String.Format("CalcColSource{0:G}", ii);
					CalcColSource [ii] = new ParmletQValue (name, this, applicationNode);
					holdParmlets.Add (CalcColSource [ii]);
					// The key prefix here is CalColTarget, unlike the CalcCol prefix of its
					// neighbours. For ii = 0 the three keys are CalcColSource0, CalColTarget0 and
					// CalcColType0.
					name = String.Format("CalColTarget{0:G}", ii);
					CalcColTarget [ii] = new ParmletQValue (name, this, applicationNode);
					holdParmlets.Add (CalcColTarget[ii]);
					name = String.Format("CalcColType{0:G}", ii);
					CalcColType [ii] = new ParmletValue (name, this, applicationNode);
					holdParmlets.Add (CalcColType[ii] );
				}

				Nafta = new Parmlet ("Nafta", this, applicationNode);
				holdParmlets.Add (Nafta);
				NaftaForm = new ParmletValue ("NaftaForm", this, applicationNode);
				// Seeds the form from the NaftaFormName constant, so a new setup stores NAFTA.
				if (isNew) NaftaForm.Value = ZalteViaParmCommon.NaftaFormName;
				holdParmlets.Add (NaftaForm);
				NaftaCountry = new ParmletQValue ("NaftaCountry", this, applicationNode);
				// Only the two Nafta settings are given an OptionType of ParmOption, with distinct
				// OptionNumber values: 1 for country and 2 for tariff. Every other ParmletQValue
				// keeps whatever its constructor gives it.
				NaftaCountry.OptionType = enQParmUserType.ParmOption;
				NaftaCountry.OptionNumber = 1;
				holdParmlets.Add (NaftaCountry);
				NaftaTariff = new ParmletQValue ("NaftaTariff", this, applicationNode);
				NaftaTariff.OptionType = enQParmUserType.ParmOption;
				NaftaTariff.OptionNumber = 2;
				holdParmlets.Add (NaftaTariff);
				ShowOptimize = new Parmlet ("ShowOptimize", this, applicationNode);
				holdParmlets.Add (ShowOptimize);

				// The Custom flags store under their name without the Custom prefix: Jallatia,
				// Zenvirio, BraveMex, NorleRix and DorreMex.
				CustomJallatia = new Parmlet ("Jallatia", this, applicationNode);
				holdParmlets.Add (CustomJallatia);
				JallatiaType = new ParmletQValue ("JallatiaType", this, applicationNode);
				holdParmlets.Add (JallatiaType);
				JallatiaSqFt = new ParmletQValue ("JallatiaSqFt", this, applicationNode);
				holdParmlets.Add (JallatiaSqFt);
				JallatiaTotal1 = new ParmletQValue ("JallatiaTotal1", this, applicationNode);
				holdParmlets.Add (JallatiaTotal1);
				JallatiaTotal2 = new ParmletQValue ("JallatiaTotal2", this, applicationNode);
				holdParmlets.Add (JallatiaTotal2);
				JallatiaType1A = new ParmletQValue ("JallatiaType1A", this, applicationNode);
				holdParmlets.Add (JallatiaType1A);
				JallatiaType1B = new ParmletQValue ("JallatiaType1B", this, applicationNode);
				holdParmlets.Add (JallatiaType1B);
				JallatiaType1C = new ParmletQValue ("JallatiaType1C", this, applicationNode);
				holdParmlets.Add (JallatiaType1C);
				JallatiaType1D = new ParmletQValue ("JallatiaType1D", this, applicationNode);
				holdParmlets.Add (JallatiaType1D);
				JallatiaType2A = new ParmletQValue ("JallatiaType2A", this, applicationNode);
				holdParmlets.Add (JallatiaType2A);
				JallatiaType2B = new ParmletQValue ("JallatiaType2B", this, applicationNode);
				holdParmlets.Add (JallatiaType2B);
				JallatiaType2C = new ParmletQValue ("JallatiaType2C", this, applicationNode);
				holdParmlets.Add (JallatiaType2C);
				JallatiaType2D = new ParmletQValue ("JallatiaType2D", this, applicationNode);
				holdParmlets.Add (JallatiaType2D);

				CustomZenvirio = new Parmlet ("Zenvirio", this, applicationNode);
				holdParmlets.Add (CustomZenvirio);

				CustomBraveMex = new Parmlet ("BraveMex", this, applicationNode);
				holdParmlets.Add (CustomBraveMex);

				AggregateDetails = new Parmlet ("AggregateDetails", this, applicationNode);
				holdParmlets.Add (AggregateDetails);
				AggregateCombine = new Parmlet ("AggregateCombine", this, applicationNode);
				holdParmlets.Add (AggregateCombine);

				Freight = new Parmlet ("Freight", this, applicationNode);
				holdParmlets.Add (Freight);
				FreightItem = new ParmletValue ("FreightItem", this, applicationNode);
				holdParmlets.Add (FreightItem);
				FreightAsLine = new Parmlet ("FreightAsLine", this, applicationNode);
				holdParmlets.Add (FreightAsLine);

				// CustomNorleRix is also reachable as CustomCommunityIntegratedServices. The four
				// Community values built next to it use their field names as keys.
				CustomNorleRix = new Parmlet ("NorleRix", this, applicationNode);
				holdParmlets.Add (CustomNorleRix);
				CommunityChargeClass = new ParmletQValue ("CommunityChargeClass", this, applicationNode);
				holdParmlets.Add (CommunityChargeClass);
				CommunityHoursPerDay = new ParmletQValue ("CommunityHoursPerDay", this, applicationNode);
				holdParmlets.Add (CommunityHoursPerDay);
				CommunityHoursPerMonth = new ParmletQValue ("CommunityHoursPerMonth", this, applicationNode);
				holdParmlets.Add (CommunityHoursPerMonth);
				CommunityRatePerHour = new ParmletQValue ("CommunityRatePerHour", this, applicationNode);
				holdParmlets.Add (CommunityRatePerHour);

				CustomDorreMex = new Parmlet ("DorreMex", this, applicationNode);
				holdParmlets.Add (CustomDorreMex);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Reports InvoiceList as the list type of this parameter set, overriding the base.
		/// </summary>
		public override enObjectType ListType ()
		{
			return enObjectType.InvoiceList;
		}

        /// <summary>
        /// Maps an item list type to the matching Include flag, read at call time, so approval
        /// follows the current setting; for example, ServiceList returns IncludeService.Enabled.
        /// </summary>
        public bool ApproveItem(enObjectType inType)
        {
            switch (inType)
            {
                case enObjectType.PartList : return IncludePart.Enabled;
                case enObjectType.AssemblyList : return IncludeAssembly.Enabled;
                case enObjectType.NonPartList : return IncludeNonPart.Enabled;
                case enObjectType.ServiceList : return IncludeService.Enabled;
                case enObjectType.OtherList : return IncludeOther.Enabled;
                // Any other list type, InvoiceList included, is never approved.
                default : return false;
            }
        }
		/// <summary>
		/// Makes an exact, case-sensitive comparison against three enum names. Any other text,
		/// including null, empty or a different case such as print, yields Standard.
		/// </summary>
		public static enOptimize testOptimize(string value)
		{
			if (value == enOptimize.Custom.ToString())
				return enOptimize.Custom;
			if (value == enOptimize.Delete.ToString())
				return enOptimize.Delete;
			if (value == enOptimize.Print.ToString())
				return enOptimize.Print;
			return enOptimize.Standard;
		}

		/// <summary>
		/// Fixed form codes. Within this class only NaftaFormName is used, as the new-setup value
		/// of NaftaForm.
		/// </summary>
		public static string OrderFormName
		{
		get { return "ORDR"; }
		}
		public static string OrderFormSimpleName
		{
			get { return "ORDSIM"; }
		}
		public static string NaftaFormName
		{
			get { return "NAFTA"; }
		}
		public static string AggregateFormName
		{
			get { return "STTMNT"; }
		}
		public static string StatementFormName
		{
			get { return "STATE"; }
		}
		public static string ReportOrderItemName
		{
			get { return "ORDITM"; }
		}
		public static string ReportCustomerItemName
		{
			get { return "CUSITM"; }
		}
	}
}
