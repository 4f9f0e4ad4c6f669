/*
 * Holds one tab of a layout: its identity, name and display name, visibility, order index, the
 * owning layout's Id and name, a background image file, and five lists of items, frames, labels,
 * images and connections. ExportXML writes a "Tab" element with eight attributes and one list
 * element per non-empty list. ImportXML reads that shape back, building items through
 * ImportExportHelper.CreateItem and the other elements through each type's own ImportXML. Imported
 * items get their Tab set to this instance; frames, labels, images and connections get no such
 * reference.
 */
namespace DCSUIComponent {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    public class DCSUITab : IXmlPresistStorage {
        // private fields
        private string _name = string.Empty;
        /// <summary>
        /// Each of the five lists starts empty and is never replaced by null, because every list
        /// setter turns null into Clear, so ExportXML and the copy constructor read Count freely.
        /// </summary>
        private List<DCSUIItem> _items = new List<DCSUIItem>();
        private List<DCSUIFrame> _frames = new List<DCSUIFrame>();
        private List<DCSUILabel> _labels = new List<DCSUILabel>();
        private List<DCSUIImage> _images = new List<DCSUIImage>();
        private List<DCSUIConnection> _connections = new List<DCSUIConnection>();

        /// <summary>
        /// The tab gets a fresh Id and is visible; TabIndex is 0 and LayoutId is Guid.Empty until
        /// they are set or imported.
        /// </summary>
        public DCSUITab() {
            this.Id = Guid.NewGuid();
            this.Visible = true;
            this.BackgroundImageFile = string.Empty;
        }

        /// <summary>
        /// DisplayName starts equal to the name. The parameterless constructor leaves DisplayName
        /// null, and LayoutName is null in every constructor but the copy constructor.
        /// </summary>
        public DCSUITab(string name) {
            this.Id = Guid.NewGuid();
            this._name = name;
            this.DisplayName = name;
            this.Visible = true;
            this.BackgroundImageFile = string.Empty;
        }

        /// <summary>
        /// Same as the name constructor, except the Id comes from the caller instead of being
        /// generated.
        /// </summary>
        public DCSUITab(Guid id, string name) {
            this.Id = id;
            this._name = name;
            this.DisplayName = name;
            this.Visible = true;
            this.BackgroundImageFile = string.Empty;
        }

        /// <summary>
        /// Shallow copy: the five lists are new but share their element objects with the source
        /// tab.
        /// </summary>
        public DCSUITab(DCSUITab tab) {
            // A null source leaves every field at its default: Id and LayoutId Guid.Empty, Visible
            // false, TabIndex 0, Name empty, and DisplayName, LayoutName and BackgroundImageFile
            // null.
            if (tab != null) {
                this.Id = tab.Id;
                this._name = tab.Name;
                this.Visible = tab.Visible;
                this.TabIndex = tab.TabIndex;
                this.DisplayName = tab.DisplayName;
                this.LayoutId = tab.LayoutId;
                this.LayoutName = tab.LayoutName;
                this.BackgroundImageFile = tab.BackgroundImageFile;

                if (tab.Items.Count > 0) {
                    this._items.AddRange(tab._items);
                }

                if (tab.Frames.Count > 0) {
                    this._frames.AddRange(tab._frames);
                }

                if (tab.Labels.Count > 0) {
                    this._labels.AddRange(tab._labels);
                }

                if (tab.Images.Count > 0) {
                    this._images.AddRange(tab._images);
                }

                if (tab._connections.Count > 0) {
                    this._connections.AddRange(tab._connections);
                }
            }
        }

        public Guid Id {
            get;
            set;
        }

        public string DisplayName {
            get;
            set;
        }

        public bool Visible {
            get;
            set;
        }

        /// <summary>
        /// A plain int: ImportXML accepts any Int32, including negative values, and nothing in this
        /// class keeps the values unique or in sequence.
        /// </summary>
        public int TabIndex {
            get;
            set;
        }

        /// <summary>
        /// Within this class, LayoutId is only copied, imported and exported; it is never compared
        /// with a DCSUILayout Id here.
        /// </summary>
        public Guid LayoutId {
            get;
            set;
        }

        public string LayoutName {
            get;
            set;
        }

        public string BackgroundImageFile {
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

        public List<DCSUIItem> Items {
            get {
                return this._items;
            }

            // Null empties the current list in place so the property never returns null; a
            // non-null list is stored as given and stays shared with the caller.
            set {
                if (value == null) {
                    this._items.Clear();
                    return;
                }
                this._items = value;
            }
        }

        public List<DCSUIFrame> Frames {
            get {
                return this._frames;
            }

            // Same null rule as Items: Clear on null, otherwise keep the caller's list by
            // reference.
            set {
                if (value == null) {
                    this._frames.Clear();
                    return;
                }
                this._frames = value;
            }
        }

        public List<DCSUILabel> Labels {
            get {
                return this._labels;
            }

            // Same null rule as Items: Clear on null, otherwise keep the caller's list by
            // reference.
            set {
                if (value == null) {
                    this._labels.Clear();
                    return;
                }
                this._labels = value;
            }
        }

        public List<DCSUIImage> Images {
            get {
                return this._images;
            }

            // Same null rule as Items: Clear on null, otherwise keep the caller's list by
            // reference.
            set {
                if (value == null) {
                    this._images.Clear();
                    return;
                }
                this._images = value;
            }
        }

        public List<DCSUIConnection> Connections {
            get {
                return this._connections;
            }

            // Same null rule as the other lists: Clear on null, otherwise keep the caller's list
            // by reference.
            set {
                if (value == null) {
                    this._connections.Clear();
                    return;
                }
                this._connections = value;
            }
        }

        /// <summary>
        /// Matches on each item's ItemId. Guid.Empty, or an Id no item carries, gives null, and if
        /// two items share an Id, the first in list order wins.
        /// </summary>
        public DCSUIItem GetItem(Guid itemId) {
            if (itemId == Guid.Empty || this.Items == null) {
                return null;
            }
            return this.Items.FirstOrDefault(s => s.ItemId.Equals(itemId));
        }

        /// <summary>
        /// Import Xml from an XmlNode provided
        /// </summary>
        /// <param name="node">Exact node pointing to DCSUITab</param>
        /// <returns>Returns true on success, false on error</returns>
        public bool ImportXML(XmlNode node, ref string errdesc) {
            XmlAttribute attr = null;
            XmlNode cnode = null;
            XmlNode cnode1 = null;

            bool fromXml_Id = false;
            bool fromXml_Name = false;
            bool fromXml_DisplayName = false;
            bool fromXml_TabIndex = false;
            bool fromXml_LayoutId = false;
            bool fromXml_LayoutName = false;

            string sfromXml_Id = "";
            string sfromXml_Name = "";
            string sfromXml_DisplayName = "";
            string sfromXml_Visible = "";
            string sfromXml_TabIndex = "";
            string sfromXml_LayoutName = "";
            string sfromXml_LayoutId = "";

            bool conv_err = false;

            errdesc = "";
            // All five lists are emptied before the node name is checked, so a call with the wrong
            // node still leaves the tab with no contents.
            this._items.Clear();
            this._frames.Clear();
            this._labels.Clear();
            this._images.Clear();
            this._connections.Clear();

            if (node.Name != "Tab") {
                errdesc = "(DCSUITab) Invalid node type : " + node.Name;
                return false;
            }

            // The required-attribute checks and conversions all sit inside this block, so they run
            // only when the node has an attribute collection.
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
                    if (attr.Name == "DisplayName") {
                        fromXml_DisplayName = true;
                        sfromXml_DisplayName = attr.Value;
                    }
                    // Visible is optional; when it is absent, the empty string later converts to
                    // false, not to the constructor's true.
                    if (attr.Name == "Visible") {
                        sfromXml_Visible = attr.Value;
                    }
                    if (attr.Name == "TabIndex") {
                        fromXml_TabIndex = true;
                        sfromXml_TabIndex = attr.Value;
                    }
                    if (attr.Name == "LayoutId") {
                        fromXml_LayoutId = true;
                        sfromXml_LayoutId = attr.Value;
                    }
                    if (attr.Name == "LayoutName") {
                        fromXml_LayoutName = true;
                        sfromXml_LayoutName = attr.Value;
                    }
                    // BackgroundImageFile is optional and is written straight to the property
                    // during the scan, so it changes even if a later check fails; when absent, the
                    // old value remains.
                    if (attr.Name == "BackgroundImageFile") {
                        this.BackgroundImageFile = attr.Value;
                    }
                }

                // Six attributes are required and are checked in this order: Id, Name,
                // DisplayName, TabIndex, LayoutId, LayoutName. Only the first missing one is named
                // in errdesc.
                if (fromXml_Id == false) {
                    errdesc = "(DCSUITab) Id attribute not found : " + node.Name;
                    return false;
                }

                if (fromXml_Name == false) {
                    errdesc = "(DCSUITab) Name attribute not found : " + node.Name;
                    return false;
                }
                if (fromXml_DisplayName == false) {
                    errdesc = "(DCSUITab) DisplayName attribute not found : " + node.Name;
                    return false;
                }
                if (fromXml_TabIndex == false) {
                    errdesc = "(DCSUITab) TabIndex attribute not found : " + node.Name;
                    return false;
                }
                if (fromXml_LayoutId == false) {
                    errdesc = "(DCSUITab) LayoutId attribute not found : " + node.Name;
                    return false;
                }
                if (fromXml_LayoutName == false) {
                    errdesc = "(DCSUITab) LayoutName attribute not found : " + node.Name;
                    return false;
                }
                                
                // The Id must be text Guid.TryParse accepts, such as the 32 hex digits FormatGuid
                // writes; on failure, Id is left as Guid.Empty.
                this.Id = ImportExportHelper.ConvertToGuid(sfromXml_Id, ref conv_err);
                if (conv_err) {
                    errdesc = "(DCSUITab) Bad / invalid value for Id : " + node.Name;
                    return false;
                }

                this.Name = sfromXml_Name;
                // Unlike DCSUILayout, an empty Name, DisplayName or LayoutName is rejected here;
                // being present is not enough.
                if (this.Name == "") {
                    errdesc = "(DCSUITab) Bad / invalid value for Name : " + node.Name;
                    return false;
                }

                this.DisplayName = sfromXml_DisplayName;
                if (this.DisplayName == "") {
                    errdesc = "(DCSUITab) Bad / invalid value for DisplayName : " + node.Name;
                    return false;
                }

                // ConvertToBool never sets conv_err, so no check follows. For example, " TRUE "
                // gives true, while "False", "1" or an empty string give false.
                this.Visible = ImportExportHelper.ConvertToBool(sfromXml_Visible, ref conv_err);

                // TabIndex must parse as an Int32: "3" gives 3, while "3.5" or an empty string
                // sets conv_err and fails the import.
                this.TabIndex = ImportExportHelper.ConvertToInt(sfromXml_TabIndex, ref conv_err);
                if (conv_err) {
                    errdesc = "(DCSUITab) Bad / invalid value for TabIndex : " + node.Name;
                    return false;
                }

                // LayoutName is assigned before LayoutId is parsed, so a bad LayoutId still leaves
                // the new LayoutName in place.
                this.LayoutName = sfromXml_LayoutName;
                if (this.LayoutName == "") {
                    errdesc = "(DCSUITab) Bad / invalid value for LayoutName : " + node.Name;
                    return false;
                }

                this.LayoutId = ImportExportHelper.ConvertToGuid(sfromXml_LayoutId, ref conv_err);
                if (conv_err) {
                    errdesc = "(DCSUITab) Bad / invalid value for LayoutId : " + node.Name;
                    return false;
                }
            }

            // A tab with no child elements is valid and imports with all five lists empty.
            if (node.ChildNodes == null) {
                return true;
            }
            if (node.ChildNodes.Count < 1) {
                return true;
            }

            // List elements may come in any order and unknown names are skipped; a repeated list
            // name appends to what was already read.
            cnode = node.ChildNodes[0];
            while (cnode != null) {
                if (cnode.Name == "ItemList") {
                    if (cnode.ChildNodes != null) {
                        if (cnode.ChildNodes.Count > 0) {
                            cnode1 = cnode.ChildNodes[0];
                            DCSUIItem item = null;
                            while (cnode1 != null) {
                                // CreateItem picks the item class from the element name. Any other
                                // name, or an item whose own import fails, yields null with
                                // errdesc set, which ends this import.
                                item = ImportExportHelper.CreateItem(cnode1, ref errdesc);
                                if (item == null) {
                                    return false;
                                }
                                // Only items receive a reference to the owning tab; labels,
                                // frames, images and connections below are added without one.
                                item.Tab = this;
                                this._items.Add(item);
                                cnode1 = cnode1.NextSibling;
                            }
                        }
                    }
                }
                if (cnode.Name == "LabelList") {
                    if (cnode.ChildNodes != null) {
                        if (cnode.ChildNodes.Count > 0) {
                            cnode1 = cnode.ChildNodes[0];
                            DCSUILabel label = null;
                            while (cnode1 != null) {
                                label = new DCSUILabel();
                                // Every child of LabelList is handed over whatever its kind. The
                                // first failure returns false with errdesc from the label and the
                                // lists partly filled; the frame, image and connection loops below
                                // behave the same way.
                                if (!label.ImportXML(cnode1, ref errdesc)) {
                                    return false;
                                }
                                this._labels.Add(label);
                                cnode1 = cnode1.NextSibling;
                            }
                        }
                    }
                }
                if (cnode.Name == "FrameList") {
                    if (cnode.ChildNodes != null) {
                        if (cnode.ChildNodes.Count > 0) {
                            cnode1 = cnode.ChildNodes[0];
                            DCSUIFrame frame = null;
                            while (cnode1 != null) {
                                frame = new DCSUIFrame();
                                if (!frame.ImportXML(cnode1, ref errdesc)) {
                                    return false;
                                }
                                this._frames.Add(frame);
                                cnode1 = cnode1.NextSibling;
                            }
                        }
                    }
                }
                if (cnode.Name == "ImageList") {
                    if (cnode.ChildNodes != null) {
                        if (cnode.ChildNodes.Count > 0) {
                            cnode1 = cnode.ChildNodes[0];
                            DCSUIImage img = null;
                            while (cnode1 != null) {
                                img = new DCSUIImage();
                                if (!img.ImportXML(cnode1, ref errdesc)) {
                                    return false;
                                }
                                this._images.Add(img);
                                cnode1 = cnode1.NextSibling;
                            }
                        }
                    }
                }
                if (cnode.Name == "ConnectionList") {
                    if (cnode.ChildNodes != null) {
                        if (cnode.ChildNodes.Count > 0) {
                            cnode1 = cnode.ChildNodes[0];
                            DCSUIConnection conn = null;
                            while (cnode1 != null) {
                                conn = new DCSUIConnection();
                                if (!conn.ImportXML(cnode1, ref errdesc)) {
                                    return false;
                                }
                                this._connections.Add(conn);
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
        /// Builds the "Tab" element in doc without attaching it. All eight attributes are always
        /// written, with Visible as "True" or "False" from FormatBoolean and TabIndex as invariant
        /// digits. Children whose ExportXML returns null are dropped.
        /// </summary>
        public XmlNode ExportXML(XmlDocument doc) {
            XmlAttribute attr = null;
            XmlNode node = null;
            XmlNode cnode = null;
            XmlNode lnode = null;

            node = doc.CreateElement("Tab");
            attr = doc.CreateAttribute("Id");
            node.Attributes.Append(attr);
            attr.Value = ImportExportHelper.FormatGuid(this.Id);
            attr = doc.CreateAttribute("Name");
            node.Attributes.Append(attr);
            attr.Value = this.Name;
            attr = doc.CreateAttribute("DisplayName");
            node.Attributes.Append(attr);
            attr.Value = this.DisplayName;
            attr = doc.CreateAttribute("Visible");
            node.Attributes.Append(attr);
            attr.Value = ImportExportHelper.FormatBoolean(this.Visible);
            attr = doc.CreateAttribute("TabIndex");
            node.Attributes.Append(attr);
            attr.Value = ImportExportHelper.FormatInt(this.TabIndex);
            attr = doc.CreateAttribute("LayoutId");
            node.Attributes.Append(attr);
            attr.Value = ImportExportHelper.FormatGuid(this.LayoutId);
            attr = doc.CreateAttribute("LayoutName");
            node.Attributes.Append(attr);
            attr.Value = this.LayoutName;
            attr = doc.CreateAttribute("BackgroundImageFile");
            node.Attributes.Append(attr);
            attr.Value = this.BackgroundImageFile;

            // Lists are written in the order items, labels, frames, images, connections, and only
            // when non-empty; ImportXML accepts any order and a missing list.
            if (this.Items.Count > 0) {
                cnode = doc.CreateElement("ItemList");
                node.AppendChild(cnode);
                for (int i = 0; i < this.Items.Count; i++) {
                    lnode = this.Items[i].ExportXML(doc);
                    if (lnode != null) {
                        cnode.AppendChild(lnode);
                    }
                }
            }
            if (this.Labels.Count > 0) {
                cnode = doc.CreateElement("LabelList");
                node.AppendChild(cnode);
                for (int i = 0; i < this.Labels.Count; i++) {
                    lnode = this.Labels[i].ExportXML(doc);
                    if (lnode != null) {
                        cnode.AppendChild(lnode);
                    }
                }
            }
            if (this.Frames.Count > 0) {
                cnode = doc.CreateElement("FrameList");
                node.AppendChild(cnode);
                for (int i = 0; i < this.Frames.Count; i++) {
                    lnode = this.Frames[i].ExportXML(doc);
                    if (lnode != null) {
                        cnode.AppendChild(lnode);
                    }
                }
            }
            if (this.Images.Count > 0) {
                cnode = doc.CreateElement("ImageList");
                node.AppendChild(cnode);
                for (int i = 0; i < this.Images.Count; i++) {
                    lnode = this.Images[i].ExportXML(doc);
                    if (lnode != null) {
                        cnode.AppendChild(lnode);
                    }
                }
            }
            if (this.Connections.Count > 0) {
                cnode = doc.CreateElement("ConnectionList");
                node.AppendChild(cnode);
                for (int i = 0; i < this.Connections.Count; i++) {
                    lnode = this.Connections[i].ExportXML(doc);
                    if (lnode != null) {
                        cnode.AppendChild(lnode);
                    }
                }
            }

            return node;
        }
    }
}
