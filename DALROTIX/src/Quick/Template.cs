using System.Linq;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Form template list record. QuickBooks does not filter templates by type, so a
    /// TemplateType filter is applied to the records returned.
    /// </summary>
    public class Template : BaseListObject
    {
        public Template(Session inSession) : base(inSession, "Template", enObjectType.Template)
        {
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            XmlNodeList result = Query(MinLevel(), inFilter);
            Filter typeFilter = (inFilter ?? new Filter[0]).FirstOrDefault(f => f != null && f.FilterType == enFilterType.TemplateType);
            if (result == null || result.Count == 0 || typeFilter == null) return result;
            return result[0].ParentNode.SelectNodes(string.Format("*[TemplateType='{0}']", typeFilter.ParmValue));
        }

        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        public static double MinLevel()
        {
            return 3.0;
        }
    }
}
