using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Unit of measure set list record (qbXML 7.0 and later): its base unit and related units,
    /// each with its conversion ratio to the base unit. The company's sets are kept in a cache
    /// that GetUOMList fills.
    /// </summary>
    public class UnitOfMeasure : BaseListObject
    {
        private static SortedList<string, UnitOfMeasure> uomList;
        private readonly Dictionary<string, double> factors = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);

        private UnitOfMeasure(Session inSession) : base(inSession, "UnitOfMeasureSet", enObjectType.UnitOfMeasureSet)
        {
        }

        protected override void Clear()
        {
            base.Clear();
            factors.Clear();
        }

        /// <summary>
        /// A unit is known by its name and by its abbreviation; the base unit's ratio is 1.
        /// </summary>
        protected override void TransferField(XmlNode node)
        {
            if (!node.Name.Equals("BaseUnit") && !node.Name.Equals("RelatedUnit")) return;
            XmlNode ratio = node["ConversionRatio"];
            double factor = ratio == null ? 1 : xmlToDouble(ratio.InnerText);
            foreach (string key in new[] { "Name", "Abbreviation" })
            {
                if (node[key] != null) factors[node[key].InnerText] = factor;
            }
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            return Query(MinLevel(), inFilter);
        }

        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        public static double MinLevel()
        {
            return 7.0;
        }

        /// <summary>
        /// Reads every unit of measure set of the active company, inactive ones too, into the
        /// cache; the cache is empty when QuickBooks has no units of measure.
        /// </summary>
        public static void GetUOMList()
        {
            SortedList<string, UnitOfMeasure> list = new SortedList<string, UnitOfMeasure>(StringComparer.OrdinalIgnoreCase);
            UnitOfMeasure query = new UnitOfMeasure(Session.ActiveSession);
            XmlNodeList result = query.PassMinLevel() ? query.Query(new Filter(enActiveStatus.All)) : null;
            if (result != null)
            {
                foreach (XmlNode node in result)
                {
                    UnitOfMeasure uomSet = new UnitOfMeasure(Session.ActiveSession);
                    uomSet.TransferIn(node);
                    list[uomSet.FullName] = uomSet;
                }
            }
            uomList = list;
        }

        /// <summary>
        /// How many base units one unit of the set holds (12 for a box of 12 each); 1 for the
        /// base unit and for a set or unit that is not known. The cache is filled on first use.
        /// </summary>
        public static double ConversionFactor(string inSet, string inUOM)
        {
            if (uomList == null) GetUOMList();
            UnitOfMeasure uomSet;
            double factor;
            if (inSet != null && inUOM != null && uomList.TryGetValue(inSet, out uomSet) && uomSet.factors.TryGetValue(inUOM, out factor))
            {
                return factor;
            }
            return 1;
        }
    }
}
