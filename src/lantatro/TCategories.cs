using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace lantatro
{
    public class TCategory : IEquatable<TCategory>, IComparable<TCategory>
    {
        public List<TWare> wareItems;
        public TreeNode NodeCategory;
        private BindingSource wares = new BindingSource();
        private int id = -1;
        private string name;

        public int Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }

        public TCategory()
        {
            wareItems = new List<TWare>();
            wares.DataSource = wareItems;
        }

        public Control Binding
        {
            set
            {
                if (value == null)
                    return;
                // Any control that is not a ComboBox becomes null here and fails on the next line, so
                // only combo boxes should be assigned.
                ComboBox c = value as ComboBox;
                c.Items.Clear();
                foreach (object o in wares)
                {
                    // Only items whose Active is true are listed; inactive items stay in the category
                    // but never appear in the combo box.
                    if ((o as TWare).Active == true)
                        c.Items.Add(o);
                }
                c.DisplayMember = "Name";
            }
        }

        public override bool Equals(Object _obj)
        {
            if (_obj == null) return false;
            TCategory c = _obj as TCategory;
            if (c == null) return false;
            else return Equals(c);
        }
        public int SortByNameAscending(string name1, string name2)
        {
            return name1.CompareTo(name2);
        }
        public int CompareTo(TCategory compare)
        {
            // A null value means that this object is greater.
            if (compare == null)
                return 1;
            else
                return name.CompareTo(compare.name);
        }
        /// <summary>
        /// The hash is the id, and equality compares ids too, so two categories with the same name
        /// stay apart; both are -1 until an id is set.
        /// </summary>
        public override int GetHashCode()
        {
            return id;
        }
        public bool Equals(TCategory other)
        {
            if (other == null) return false;
            // Equality is by id, the key the data file refers to a category by.
            return (id == other.id);
        }

        public void AddWare(TWare _ware)
        {
            _ware.Category = this;
            wares.Add(_ware);
            // wares wraps wareItems, so the item added through wares is already in wareItems; sorting
            // wareItems orders it by TWare's own comparison before the tree node is created.
            wareItems.Sort();
            // NodeCategory must be set before any item is added, otherwise this line has no node to
            // add to; the new node is appended at the end of the category's children, not sorted.
            _ware.NodeWare = NodeCategory.Nodes.Add(_ware.Name);
            _ware.NodeWare.Tag = _ware;
        }
        public void RemoveWare(TWare _ware)
        {
            // NodeWare is removed before Category is cleared, so the item must have been added through
            // AddWare first, or NodeWare is null here.
            _ware.NodeWare.Remove();
            _ware.Category = null;
            wares.Remove(_ware);
        }
        public TWare GetWare(int _id)
        {
            foreach (TWare ws in wares)
                if (ws.Id == _id)
                    return ws;
            return null;
        }
    }

    /// <summary>
    /// Liste der Artikelgruppen, nach Namen sortiert, mit ihren Knoten im Artikelbaum und den
    /// Gruppen-Combos der Seiten.
    /// </summary>
    public class TCategories
    {
        private List<TCategory> categories;
        private List<BindingSource> bsCategories = new List<BindingSource>();
        private F_LANTATRO Main;
        public int LastID = -1;

        public TCategories(TDaten _daten, F_LANTATRO _form)
        {
            Main = _form;
            categories = new List<TCategory>();
        }

        /// <summary>
        /// Each combo box gets a BindingSource of its own over the same list, so choosing a group
        /// in one combo leaves the other as it is. Any other control is ignored.
        /// </summary>
        public Control Binding
        {
            set
            {
                if (value is ComboBox)
                {
                    BindingSource bs = new BindingSource(categories, null);
                    bsCategories.Add(bs);
                    (value as ComboBox).DataSource = bs;
                    (value as ComboBox).DisplayMember = nameof(TCategory.Name);
                }
            }
        }

        public int Count { get { return categories.Count; } }

        /// <summary>
        /// A group with Id -1 gets the next number after LastID, as in TWares.Add. Its node must
        /// exist before TCategory.AddWare hangs articles under it.
        /// </summary>
        public void Add(TCategory _category)
        {
            if (_category.Id == -1)
            {
                LastID++;
                _category.Id = LastID;
            }
            categories.Add(_category);
            _category.NodeCategory = Main.panWare.tvWare.Nodes.Add(_category.Name);
            _category.NodeCategory.Tag = _category;
            Main.panWare.tvWare.Sort();
            Sort();
        }

        public void Remove(TCategory _category)
        {
            _category.NodeCategory.Remove();
            categories.Remove(_category);
            Sort();
        }

        /// <summary>
        /// Sorts the groups by name and shows the list again in every combo, for new, renamed and
        /// removed groups.
        /// </summary>
        public void Sort()
        {
            categories.Sort();
            foreach (BindingSource bs in bsCategories)
                bs.ResetBindings(false);
        }

        /// <summary>
        /// Null when no group has the given Id.
        /// </summary>
        public TCategory FromId(int _id)
        {
            foreach (TCategory _category in categories)
                if (_category.Id == _id)
                    return _category;
            return null;
        }

        public TCategory Get(int index)
        {
            return categories[index];
        }
    }
}
