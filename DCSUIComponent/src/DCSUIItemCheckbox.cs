/*
 * Checkbox item that adds a Status flag and its own Guid Id, separate from the inherited ItemId,
 * to the shared item data. It is serialised as an ItemCheckBox element. It takes part in
 * DCSUIItem's XML round trip by overriding the three hooks, so its Id and Status attributes are
 * read and written after the shared ones.
 */
using System;
using System.Xml;

namespace DCSUIComponent
{
    public class DCSUIItemCheckbox : DCSUIItem
    {
        /// <summary>
        /// Every constructor marks the checkbox editable, overriding the base default. Each one
        /// also gives it a new Id, even when it is built from an existing item.
        /// </summary>
        public DCSUIItemCheckbox()
        {
            this.Status = false;
            this.Id = Guid.NewGuid();
            this.IsEditable = true;
        }

        public DCSUIItemCheckbox(DCSUIItem item): base(item)
        {
            this.Status = false;
            this.Id = Guid.NewGuid();
            this.IsEditable = true;
        }

        public DCSUIItemCheckbox(DCSUIItem item, Boolean status)
            : base(item)
        {
            this.Status = status;
            this.Id = Guid.NewGuid();
            this.IsEditable = true;
        }

        public Guid Id { get; set; }
        public Boolean Status { get; set; }

        protected override string GetXmlTagName()
        {
            return "ItemCheckBox";
        }

        protected override bool ImportXmlExtension(XmlNode node,
            ref String errdesc)
        {
            XmlAttribute attrb = null;

            bool found_id = false;

            String guid_str = "";
            String status_str = "";

            bool conv_err = false;

            
            // node.Attributes is not null here, because the base ImportXML has already checked it
            // before calling this hook.
            for (int i = 0; i < node.Attributes.Count; i++)
            {
                attrb = node.Attributes[i];
                if (attrb.Name == "Id")
                {
                    found_id = true;
                    guid_str = attrb.Value;
                }

                // Status is optional. A conversion error is not tested, and whatever ConvertToBool
                // returns is stored.
                if (attrb.Name == "Status")
                {
                    status_str = attrb.Value;
                }
            }

            if (!found_id)
            {
                errdesc = "(DCSUIItemCheckbox) Id attribute not found : " + node.Name;
                return false;
            }

            this.Id = ImportExportHelper.ConvertToGuid(guid_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItemCheckbox) Bad / invalid value for Id : " + node.Name;
                return false;
            }

            this.Status = ImportExportHelper.ConvertToBool(status_str, ref conv_err);

            return true;
        }

        protected override void ExportXmlExtension(XmlDocument doc, XmlNode node)
        {
            XmlAttribute attr = null;

            attr = doc.CreateAttribute("Id");
            attr.Value = ImportExportHelper.FormatGuid(Id);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("Status");
            attr.Value = ImportExportHelper.FormatBoolean(Status);
            node.Attributes.Append(attr);
        }
    }
}
