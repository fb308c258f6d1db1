using System;
using System.Windows.Forms;

namespace lantatro
{
    /// <summary>
    /// Klasse für die einzelnen Artikel
    /// </summary>
    public class TWare : IEquatable<TWare>, IComparable<TWare>
    {
        // Eindeutige ID
        private int id = -1;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Rückgabe der CategoryID
        /// </summary>
        public int CategoryId { get { return category == null ? -1 : category.Id; } }
        // Name des Artikels
        private string name = "";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        // Kleine Beschreibung
        private string description = "";
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        // Preis in Euro
        private float price = 0;
        public float Price
        {
            get { return price; }
            set { price = value; }
        }

        // Aktueller Artikel wird angezeigt
        private bool active = true;
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        // Kategorie des Artikels
        private TCategory? category;
        internal TCategory? Category {
            get { return category; }
            set { category = value; }
        }
        /// <summary>
        /// Rückgabe als String
        /// </summary>
        public string CategoryS
        {
            // Throws NullReferenceException when no category is set.
            get { return category!.Name; }
        }
        /// <summary>
        /// Rückgabe des Preis als String
        /// </summary>
        public string PriceS
        {
            // "C" formats with the current culture's currency symbol and decimals.
            get { return price.ToString("C"); }
        }
        /// <summary>
        /// Two wares count as equal by their Id, which GetHashCode uses too, so two articles of the
        /// same name stay apart, for example when one of them is removed from a list.
        /// </summary>
        public override bool Equals(object? _obj)
        {
            if (_obj == null) return false;
            TWare? ware = _obj as TWare;
            if (ware == null) return false;
            else return Equals(ware);
        }

        /// <summary>
        /// Ordinal-free string compare under the current culture; throws if name1 is null.
        /// </summary>
        public int SortByNameAscending(String name1, String name2)
        {
            return name1.CompareTo(name2);
        }
        public int CompareTo(TWare? compare)
        {
            // A null ware sorts before every ware.
            if (compare == null) return 1;
            else return this.name.CompareTo(compare.name);
        }
        public override int GetHashCode()
        {
            return id;
        }
        public bool Equals(TWare? other)
        {
            if (other == null) return false;
            return (this.id == other.id);
        }

        public TreeNode? NodeWare;
    }
}
