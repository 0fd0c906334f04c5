/*
 * Maps a field between an external and an internal name and adds a GUID and a field type. The
 * parameterless and name-pair constructors create a new custom GUID and default to the string
 * type. The QuickField constructor uses the field's full name for both sides and copies its GUID
 * and external type.
 */
using System;

namespace DALROTIX.Quick
{
    public class QuickFieldMap: FieldMap
    {
        public QuickFieldMap(): base()
        {
            Guid=new DALROTIXGuidCustom();
           FieldType = enFieldType.String;
        }

        public QuickFieldMap(string inExternal, string inInternal)
            : base(inExternal, inInternal)
        {
            Guid= new DALROTIXGuidCustom();
            FieldType = enFieldType.String;
        }

        public QuickFieldMap(QuickField inField):base(inField.FullName,inField.FullName)
        {
            Guid=inField.Guid;
            FieldType = inField.ExtType;
        }

        public override string ClassName()
        {
            return "QuickFieldMap";
        }

        public DALROTIXGuid Guid { get; set; }
        
        public enFieldType FieldType { get; set; }
    }
}
