using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace lantatro
{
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
