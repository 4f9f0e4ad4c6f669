/*
 * Holds a named layout with its creator, creation and update times, comments, an image string and
 * an ordered list of DCSUITab objects, and converts it to and from a "Layout" XML element.
 * ExportXML writes the scalar fields as attributes, Image and Comments as child elements, and each
 * tab through its own ExportXML under a TabList element. ImportXML reads the same shape back and
 * passes each TabList child to DCSUITab.ImportXML. The copy constructor and SaveAs build a new
 * list but share the tab objects themselves.
 */
namespace DCSUIComponent {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    public class DCSUILayout : IXmlPresistStorage {
        // private fields
        private string _name = string.Empty;
        /// <summary>
        /// Never null: the field starts as an empty list and the Tabs setter turns a null
        /// assignment into Clear, so code can read Count without a null test.
        /// </summary>
        private List<DCSUITab> _tabs = new List<DCSUITab>();

        /// <summary>
        /// Each new layout gets a fresh Id and the current user name, and both date fields get the
        /// same local time; Name stays empty.
        /// </summary>
        public DCSUILayout() {
            this.Id = Guid.NewGuid();
            this.Comments = string.Empty;
            this.CreatedBy = Environment.UserName;
            this.CreatedOn = DateTime.Now;
            this.UpdatedOn = DateTime.Now;
            this.ImageString = string.Empty;
        }

        public DCSUILayout(string name) {
            this.Id = Guid.NewGuid();
            this._name = name;
            this.Comments = string.Empty;
            this.CreatedBy = Environment.UserName;
            this.CreatedOn = DateTime.Now;
            this.UpdatedOn = DateTime.Now;
            this.ImageString = string.Empty;
        }

        /// <summary>
        /// Unlike the other constructors, the Id comes from the caller; the creator and both dates
        /// are still stamped anew.
        /// </summary>
        public DCSUILayout(Guid id, string name) {
            this.Id = id;
            this._name = name;
            this.Comments = string.Empty;
            this.CreatedBy = Environment.UserName;
            this.CreatedOn = DateTime.Now;
            this.UpdatedOn = DateTime.Now;
            this.ImageString = string.Empty;
        }

        /// <summary>
        /// A null source leaves Id as Guid.Empty, Name empty, Comments, CreatedBy and ImageString
        /// null, and no tabs. Otherwise the list is new but holds the same DCSUITab instances, so
        /// editing a tab shows in both layouts.
        /// </summary>
        public DCSUILayout(DCSUILayout layout) {
            if (layout != null) {
                this.Id = layout.Id;
                this._name = layout.Name;
                this.Comments = layout.Comments;
                this.CreatedBy = layout.CreatedBy;
                this.CreatedOn = layout.CreatedOn;
                this.UpdatedOn = layout.UpdatedOn;
                this.ImageString = layout.ImageString;
                if (layout.Tabs.Count > 0) {
                    this._tabs.AddRange(layout._tabs);
                }
            }
        }

        public Guid Id {
            get;
            set;
        }

        public string Comments {
            get;
            set;
        }

        public string CreatedBy {
            get;
            set;
        }

        public DateTime CreatedOn {
            get;
            set;
        }

        public DateTime UpdatedOn {
            get;
            set;
        }

        public string ImageString {
            get;
            set;
        }

        public string Name {
            get {
                return this._name;
            }

            set {
                this._name = value;
            }
        }

        public List<DCSUITab> Tabs {
            get {
                return this._tabs;
            }

            // Assigning null empties the current list in place instead of storing null; any other
            // list is stored by reference, so later changes to the caller's list show up here.
            set {
                if (value == null) {
                    this._tabs.Clear();
                    return;
                }
                this._tabs = value;
            }
        }

        /// <summary>
        /// Guid.Empty, or an Id no tab carries, gives null; if two tabs share an Id, the first in
        /// list order is returned.
        /// </summary>
        public DCSUITab GetTab(Guid tabId) {
            if (tabId == Guid.Empty || this.Tabs == null) {
                return null;
            }
            return this.Tabs.FirstOrDefault(s => s.Id.Equals(tabId));
        }

        /// <summary>
        /// The copy gets a new Id and the given name, keeps this layout's comments, creator, dates
        /// and image, and shares the same tab instances. The tabs' LayoutId and LayoutName are not
        /// touched, so they keep the values they already hold.
        /// </summary>
        public DCSUILayout SaveAs(string name) {
            DCSUILayout layoutAs = new DCSUILayout(name) { Comments = this.Comments, CreatedBy = this.CreatedBy, CreatedOn = this.CreatedOn, UpdatedOn = this.UpdatedOn, ImageString = this.ImageString };
            if (this.Tabs.Count > 0) {
                layoutAs.Tabs.AddRange(this.Tabs);
            }

            return layoutAs;
        }

        /// <summary>
        /// Clears the tabs, checks the node name, gathers the attributes, requires Id, Name,
        /// CreatedOn and UpdatedOn, converts them, and then walks the child elements. On a false
        /// return, errdesc says why. Any field already set before the failing step keeps its new
        /// value, and the tabs stay cleared.
        /// </summary>
        public bool ImportXML(XmlNode node, ref string errdesc) {
            XmlAttribute attr = null;
            XmlNode cnode = null;
            XmlNode cnode1 = null;

            bool fromXml_Id = false;
            bool fromXml_Name = false;
            bool fromXml_CreatedOn = false;
            bool fromXml_UpdatedOn = false;

            string sfromXml_Id = "";
            string sfromXml_Name = "";
            string sfromXml_CreatedOn = "";
            string sfromXml_UpdatedOn = "";
            string sfromXml_CreatedBy = "";

            bool conv_err = false;

            errdesc = "";
            this._tabs.Clear();

            if (node.Name != "Layout") {
                errdesc = "(DCSUILayout) Invalid node type : " + node.Name;
                return false;
            }

            if (node.Attributes != null) {
                for (int i = 0; i < node.Attributes.Count; i++) {
                    attr = node.Attributes[i];
                    if (attr.Name == "Id") {
                        fromXml_Id = true;
                        sfromXml_Id = attr.Value;
                    }
                    if (attr.Name == "Name") {
                        fromXml_Name = true;
                        sfromXml_Name = attr.Value;
                    }
                    if (attr.Name == "CreatedBy") {
                        // CreatedBy is optional. When it is absent, the field is later set to an
                        // empty string rather than left at its previous value.
                        sfromXml_CreatedBy = attr.Value;
                    }

                    if (attr.Name == "CreatedOn") {
                        fromXml_CreatedOn = true;
                        sfromXml_CreatedOn = attr.Value;
                    }
                    if (attr.Name == "UpdatedOn") {
                        fromXml_UpdatedOn = true;
                        sfromXml_UpdatedOn = attr.Value;
                    }
                }
            }

            if (fromXml_Id == false) {
                errdesc = "(DCSUILayout) Id attribute not found : " + node.Name;
                return false;
            }
            if (fromXml_Name == false) {
                errdesc = "(DCSUILayout) Name attribute not found : " + node.Name;
                return false;
            }
            if (fromXml_CreatedOn == false) {
                errdesc = "(DCSUILayout) CreatedOn attribute not found : " + node.Name;
                return false;
            }
            if (fromXml_UpdatedOn == false) {
                errdesc = "(DCSUILayout) UpdatedOn attribute not found : " + node.Name;
                return false;
            }

            // Name is assigned before Id is parsed, so a bad Id still leaves the new name in
            // place.
            this.Name = sfromXml_Name;

            this.Id = ImportExportHelper.ConvertToGuid(sfromXml_Id, ref conv_err);
            if (conv_err) {
                errdesc = "(DCSUILayout) Bad / invalid value for Id : " + node.Name;
                return false;
            }

            this.CreatedBy = sfromXml_CreatedBy;

            // Dates must be Int64 text in the form FormatDateTime writes; a readable date string
            // fails the Int64 parse and ends the import. Each converter resets conv_err at entry,
            // so reusing the flag is sound.
            this.CreatedOn = ImportExportHelper.ConverToDateTime(sfromXml_CreatedOn, ref conv_err);
            if (conv_err) {
                errdesc = "(DCSUILayout) Bad / invalid value for CreatedOn : " + node.Name;
                return false;
            }

            this.UpdatedOn = ImportExportHelper.ConverToDateTime(sfromXml_UpdatedOn, ref conv_err);
            if (conv_err) {
                errdesc = "(DCSUILayout) Bad / invalid value for UpdatedOn : " + node.Name;
                return false;
            }

            if (node.ChildNodes == null) {
                return true;
            }
            if (node.ChildNodes.Count < 1) {
                return true;
            }

            // Child elements may come in any order and unknown names are skipped; when Comments or
            // Image is absent, the field keeps its current value.
            cnode = node.ChildNodes[0];
            while (cnode != null) {
                if (cnode.Name == "Comments") {
                    this.Comments = cnode.InnerText;
                }
                if (cnode.Name == "Image") {
                    this.ImageString = cnode.InnerText;
                }
                // A second TabList element appends to the tabs already read instead of replacing
                // them.
                if (cnode.Name == "TabList") {
                    if (cnode.ChildNodes != null) {
                        if (cnode.ChildNodes.Count > 0) {
                            cnode1 = cnode.ChildNodes[0];
                            DCSUITab tab = null;
                            while (cnode1 != null) {
                                tab = new DCSUITab();
                                // Every TabList child is handed over whatever its kind, so a
                                // non-Tab child fails here. The first failing tab ends the import
                                // with its message in errdesc, and tabs added before it stay in
                                // _tabs.
                                if (!tab.ImportXML(cnode1, ref errdesc)) {
                                    return false;
                                }
                                this._tabs.Add(tab);
                                cnode1 = cnode1.NextSibling;
                            }
                        }
                    }
                }

                cnode = cnode.NextSibling;
            }

            return true;
        }

        /// <summary>
        /// Builds the element in doc but does not attach it; the caller appends it. Image and
        /// Comments are always written, even when empty, while TabList appears only when there is
        /// at least one tab, which ImportXML accepts. Tabs whose ExportXML returns null are left
        /// out.
        /// </summary>
        public XmlNode ExportXML(XmlDocument doc) {
            XmlAttribute attr = null;
            XmlNode node = null;
            XmlNode cnode = null;
            XmlNode lnode = null;

            node = doc.CreateElement("Layout");

            attr = doc.CreateAttribute("Id");
            node.Attributes.Append(attr);
            attr.Value = ImportExportHelper.FormatGuid(this.Id);

            attr = doc.CreateAttribute("Name");
            node.Attributes.Append(attr);
            attr.Value = this.Name;

            attr = doc.CreateAttribute("CreatedBy");
            node.Attributes.Append(attr);
            attr.Value = this.CreatedBy;

            attr = doc.CreateAttribute("CreatedOn");
            node.Attributes.Append(attr);
            attr.Value = ImportExportHelper.FormatDateTime(this.CreatedOn);

            attr = doc.CreateAttribute("UpdatedOn");
            node.Attributes.Append(attr);
            attr.Value = ImportExportHelper.FormatDateTime(this.UpdatedOn);

            cnode = doc.CreateElement("Image");
            node.AppendChild(cnode);
            cnode.InnerText = this.ImageString;

            cnode = doc.CreateElement("Comments");
            node.AppendChild(cnode);
            cnode.InnerText = this.Comments;

            if (this.Tabs.Count > 0) {
                cnode = doc.CreateElement("TabList");
                node.AppendChild(cnode);
                for (int i = 0; i < this.Tabs.Count; i++) {
                    lnode = this.Tabs[i].ExportXML(doc);
                    if (lnode != null) {
                        cnode.AppendChild(lnode);
                    }
                }
            }

            return node;
        }
    }
}
