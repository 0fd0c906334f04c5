using System;
using System.Collections;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// How a calculated quantity or rate is worked out; the processor's names are aliases of the
    /// wizard's.
    /// </summary>
    public enum enCalculationType
    {
        ctNone,
        ctMultiply,
        ctDifference,
        Subtraction = ctDifference,
        ctVolume,
        Length = ctVolume
    }

    /// <summary>
    /// The order-processing settings of a company: totals, sorting, calculated rate and quantity,
    /// and the custom fields mapped to report columns.
    /// </summary>
    public abstract class CCRQOrderParmCommon : CCRQParmCommon
    {
        /// <summary>
        /// The sort choices that are not custom fields.
        /// </summary>
        public const string SortItemID = "Item";
        public const string SortLineDescription = "Description";
        public const string SortServiceDate = "Service Date";
        public const string SortQuantity = "Quantity";

        public Parmlet Weight;
        public ParmletQValue UnitWeight;
        public ParmletQValue ExtWeight;
        public ParmletQValue TotalWeight;
        public Parmlet Quantity;
        public ParmletQValue TotalQuantity;
        public ParmletValue Sort;
        public Parmlet SortInGroup;
        public Parmlet NumericSort;
        public Parmlet DescendingSort;
        public ParmletValue RateCalculation;
        public ParmletQValue RateCalculationField;
        public ParmletQValue RateOriginal;
        public ParmletValue QtyCalculation;
        public ParmletQValue QtyCalcStart;
        public ParmletQValue QtyCalcEnd;
        public ParmletQValue RateHeightField;
        public ParmletQValue RateLengthField;
        public ParmletQValue RateWidthField;
        public ParmletQValue RateRoundingField;
        public ParmletValue RateRoundingPreference;
        public ParmletValue RateConversionFactor;
        public Parmlet GroupMaterialLabor;
        public Parmlet CustomPreferredMeats;

        /// <summary>
        /// The item custom fields mapped to the ItemOption columns, by option number (1 = ItemOption001).
        /// </summary>
        public Hashtable ItemOption = new Hashtable();

        protected CCRQOrderParmCommon(string appName, CCRQParmUser inParm, string helpFileName) : base(appName, inParm, helpFileName)
        {
            Weight = hold(new Parmlet("Weight", this, applicationNode));
            UnitWeight = hold(new ParmletQValue("UnitWeight", this, applicationNode));
            ExtWeight = hold(new ParmletQValue("ExtWeight", this, applicationNode));
            TotalWeight = hold(new ParmletQValue("TotalWeight", this, applicationNode));
            Quantity = hold(new Parmlet("Quantity", this, applicationNode));
            TotalQuantity = hold(new ParmletQValue("TotalQuantity", this, applicationNode));
            Sort = hold(new ParmletValue("Sort", this, applicationNode));
            SortInGroup = hold(new Parmlet("SortInGroup", this, applicationNode));
            NumericSort = hold(new Parmlet("NumericSort", this, applicationNode));
            DescendingSort = hold(new Parmlet("DescendingSort", this, applicationNode));
            RateCalculation = hold(new ParmletValue("RateCalculation", this, applicationNode, "Normal"));
            RateCalculationField = hold(new ParmletQValue("RateCalculationField", this, applicationNode));
            RateOriginal = hold(new ParmletQValue("RateOriginal", this, applicationNode));
            QtyCalculation = hold(new ParmletValue("QtyCalculation", this, applicationNode, "Normal"));
            QtyCalcStart = hold(new ParmletQValue("QtyCalcStart", this, applicationNode));
            QtyCalcEnd = hold(new ParmletQValue("QtyCalcEnd", this, applicationNode));
            RateHeightField = hold(new ParmletQValue("RateHeightField", this, applicationNode));
            RateLengthField = hold(new ParmletQValue("RateLengthField", this, applicationNode));
            RateWidthField = hold(new ParmletQValue("RateWidthField", this, applicationNode));
            RateRoundingField = hold(new ParmletQValue("RateRoundingField", this, applicationNode));
            RateRoundingPreference = hold(new ParmletValue("RateRoundingPreference", this, applicationNode));
            RateConversionFactor = hold(new ParmletValue("RateConversionFactor", this, applicationNode));
            GroupMaterialLabor = hold(new Parmlet("GroupMaterialLabor", this, applicationNode));
            CustomPreferredMeats = hold(new Parmlet("PreferredMeats", this, applicationNode));
            // The order form prints the totals from the order's option columns 1 and 2.
            TotalQuantity.OptionType = TotalWeight.OptionType = enQParmUserType.OrderHeaderTable;
            TotalQuantity.OptionNumber = 1;
            TotalWeight.OptionNumber = 2;
            // Item and line fields fill the ItemOption and DetailOption columns; customer and
            // order header fields the CustomerOption and OrderOption columns.
            for (int ii = 1; ii <= NumberOfItemFields; ii++)
            {
                ItemOption[ii] = optionMap(enQParmUserType.CompanyItemOption, ii);
                optionMap(enQParmUserType.OrderLineTable, ii);
            }
            for (int ii = 1; ii <= NumberOfCustomerFields; ii++)
            {
                optionMap(enQParmUserType.userCustomerDatabaseField, ii);
                optionMap(enQParmUserType.OrderHeaderTable, ii);
            }
        }

        /// <summary>
        /// The kind of list whose custom fields hold the order totals.
        /// </summary>
        public abstract enObjectType ListType();

        /// <summary>
        /// The calculated quantity chosen in the wizard (QtyCalculation), as the processor reads it.
        /// </summary>
        public enCalculationType QtyCalculationType
        {
            get { return transCalculationType(QtyCalculation.ParmValue); }
        }

        /// <summary>
        /// The wizard's calculation choice ("Multiply", "Diff", "Volume", or a member's name such as
        /// "ctMultiply"); anything else is none.
        /// </summary>
        public enCalculationType transCalculationType(string value)
        {
            switch (value)
            {
                case "Multiply": return enCalculationType.ctMultiply;
                case "Diff": return enCalculationType.ctDifference;
                case "Volume": return enCalculationType.ctVolume;
            }
            return value != null && Enum.IsDefined(typeof(enCalculationType), value) ? (enCalculationType)Enum.Parse(typeof(enCalculationType), value) : enCalculationType.ctNone;
        }

        /// <summary>
        /// The sort choices offered besides custom fields.
        /// </summary>
        public string[] SortFieldList()
        {
            return new string[] { SortItemID, SortLineDescription, SortServiceDate, SortQuantity };
        }

        /// <summary>
        /// Rounds a calculated quantity as roundHow says (else RateRoundingPreference, else to whole
        /// units): "+" up, "-" down, "*" to nearest, an optional digit giving the decimal places.
        /// </summary>
        public double Rounding(string roundHow, double value)
        {
            if (DALROTIXConvert.IsBlank(roundHow)) roundHow = RateRoundingPreference.ParmValue;
            roundHow = DALROTIXConvert.IsBlank(roundHow) ? "*" : roundHow.Trim();
            int digits = roundHow.Length > 1 && Char.IsDigit(roundHow[1]) ? roundHow[1] - '0' : 0;
            enRoundingType how = roundHow[0] == '+' ? enRoundingType.RoundUp : roundHow[0] == '-' ? enRoundingType.RoundDown : enRoundingType.Round;
            return DALROTIXConvert.Rounding(how, digits, value);
        }

        private T hold<T>(T setting) where T : Parmlet
        {
            holdParmlets.Add(setting);
            return setting;
        }

        private ParmletQValue optionMap(enQParmUserType type, int number)
        {
            ParmletQValue map = hold(new ParmletQValue(type.ToString() + number, this, applicationNode));
            map.OptionType = type;
            map.OptionNumber = number;
            return map;
        }
    }
}
