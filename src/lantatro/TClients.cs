using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace lantatro
{
public class TClient : IEquatable<TClient>, IComparable<TClient>
{
    private int id = -1;
    private string firstName = "";
    private string lastName = "";
    private string birthdate = "";
    private string mobile = "";
    private string landline = "";
    private string email = "";
    private string street = "";
    private string place = "";
    private bool whatsapp = false;
    private bool newsletter = false;
    private string description = "";
    private Image image;

    public TreeNode NodeClient;

    public int Id { get => id; set => id = value; }
    /// <summary>
    /// A changed name reloads the photo, since the photo file name is built from the last and first
    /// name.
    /// </summary>
    public string FirstName { get => firstName; set { if (firstName != value) { firstName = value; UpdateImage(); } } }
    public string LastName { get => lastName; set { if (lastName != value) { lastName = value; UpdateImage(); } } }
    public string FullName
    {
        get
        {
            string tmp = "";
            // Gives "Last, First" when both are set, the single name when only one is set, and an
            // empty string when both are empty.
            if (lastName != "" && firstName != "") tmp = lastName + ", " + firstName;
            else if (lastName == "" && firstName != "") tmp = firstName;
            else if (lastName != "" && firstName == "") tmp = lastName;
            return tmp;
        }
    }
    public string Birthdate { get => birthdate; set => birthdate = value; }
    public string Mobile { get => mobile; set => mobile = value; }
    public string Landline { get => landline; set => landline = value; }
    public string Email { get => email; set => email = value; }
    public string Street { get => street; set => street = value; }
    public string Place { get => place; set => place = value; }
    public bool Whatsapp { get => whatsapp; set => whatsapp = value; }
    public bool Newsletter { get => newsletter; set => newsletter = value; }
    public string Description { get => description; set => description = value; }
    /// <summary>
    /// The photo is looked up lazily on first read and stays null when no matching file exists.
    /// </summary>
    public Image Image { get { if (image == null) UpdateImage(); return image; } }

    public override bool Equals(Object _obj)
    {
        if (_obj == null) return false;
        TClient c = _obj as TClient;
        if (c == null) return false;
        else return Equals(c);
    }
    public int SortByNameAscending(string name1, string name2)
    {
        return name1.CompareTo(name2);
    }
    public int CompareTo(TClient compare)
    {
        // A null value means that this object is greater.
        if (compare == null)
            return 1;
        else
            return FullName.CompareTo(compare.FullName);
    }
    /// <summary>
    /// As with categories, the hash and equality both use the id, so two clients of the same name
    /// stay apart.
    /// </summary>
    public override int GetHashCode()
    {
        return id;
    }
    public bool Equals(TClient other)
    {
        if (other == null) return false;
        return (id == other.id);
    }

    private void UpdateImage()
    {
        // The file name is "<last>_<first>" in the Kontakte folder of the program folder; when
        // both a .png and a .jpg exist, the .jpg is checked second and wins. A name without a
        // photo has none, so the photo of a former name does not stay.
        image = null;
        if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kontakte", lastName + "_" + firstName + ".png")))
            image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kontakte", lastName + "_" + firstName + ".png"));
        if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kontakte", lastName + "_" + firstName + ".jpg")))
            image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kontakte", lastName + "_" + firstName + ".jpg"));
    }
}
public class TClients
{
    private BindingSource bsClients = new BindingSource();
    private List<TClient> clients;
    private bool sortAscending = true;
    private DataGridViewColumn sortColumn;
    public int LastClientID = -1;

    private TDaten Daten;
    private F_LANTATRO Main;

    public TClients(TDaten _daten, F_LANTATRO _form)
    {
        Daten = _daten;
        Main = _form;
        clients = new List<TClient>();
        bsClients.DataSource = clients;
        // The initial sort column is the grid's first column, so the grid must already have
        // columns when this object is created.
        sortColumn = Main.panClients.dgvClients.Columns[0];
    }

    public Control Binding
    {
        set
        {
            // Columns keep their designer order; each is bound by its Name, and a column whose
            // name is not listed gets no DataPropertyName.
            if (value != null && value is DataGridView)
            {
                (value as DataGridView).AutoGenerateColumns = false;
                (value as DataGridView).DataSource = bsClients;
                foreach (DataGridViewColumn dc in (value as DataGridView).Columns)
                {
                    // Programmatic mode leaves sorting to Sort, which is driven by header clicks.
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    switch (dc.Name)
                    {
                        case "colId":
                            dc.DataPropertyName = "Id";
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        case "colClient":
                            dc.DataPropertyName = "FullName";
                            break;
                        case "colBirthdate":
                            dc.DataPropertyName = "Birthdate";
                            break;
                        case "colMobile":
                            dc.DataPropertyName = "Mobile";
                            break;
                        case "colLandline":
                            dc.DataPropertyName = "Landline";
                            break;
                        case "colEmail":
                            dc.DataPropertyName = "Email";
                            break;
                        case "colStreet":
                            dc.DataPropertyName = "Street";
                            break;
                        case "colPlace":
                            dc.DataPropertyName = "Place";
                            break;
                        case "colWhatsapp":
                            dc.DataPropertyName = "Whatsapp";
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "colNewsletter":
                            dc.DataPropertyName = "Newsletter";
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "colDescription":
                            dc.DataPropertyName = "Description";
                            break;
                    }
                }
            }
        }
    }

    public int Count { get { if (clients == null) { return 0; } else { return clients.Count; } } }

    internal void Sort(DataGridViewColumn column = null)
    {
        if (column != null)
        {
            // Clicking the current sort column flips the direction; clicking another column keeps
            // the current direction and moves the glyph there.
            if (sortColumn == column)
                sortAscending = !sortAscending;
            sortColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            sortColumn = column;
        }
        // A null column re-sorts by the stored column and direction, which restores the order
        // after the list changes.
        if (sortAscending)
        {
            switch (sortColumn.Name)
            {
                case "colId":
                    // The data source becomes a new ordered sequence over the same client objects,
                    // so later changes to clients show only after the next sort or a reset.
                    bsClients.DataSource = clients.OrderBy(c => c.Id).ToList();
                    break;
                case "colClient":
                    bsClients.DataSource = clients.OrderBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colBirthdate":
                    bsClients.DataSource = clients.OrderBy(c => c.Birthdate).ThenBy(c => c.FullName).ToList();
                    break;
                case "colMobile":
                    bsClients.DataSource = clients.OrderBy(c => c.Mobile).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colLandline":
                    bsClients.DataSource = clients.OrderBy(c => c.Landline).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colEmail":
                    bsClients.DataSource = clients.OrderBy(c => c.Email).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colStreet":
                    bsClients.DataSource = clients.OrderBy(c => c.Street).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colPlace":
                    bsClients.DataSource = clients.OrderBy(c => c.Place).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colWhatsapp":
                    bsClients.DataSource = clients.OrderBy(c => c.Whatsapp).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colNewsletter":
                    bsClients.DataSource = clients.OrderBy(c => c.Newsletter).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colDescription":
                    bsClients.DataSource = clients.OrderBy(c => c.Description).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
            }
            sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
        }
        else
        {
            switch (sortColumn.Name)
            {
                case "colId":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Id).ToList();
                    break;
                case "colClient":
                    // In descending order only the main key is reversed; ties are still broken
                    // ascending by the later keys.
                    bsClients.DataSource = clients.OrderByDescending(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colBirthdate":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Birthdate).ThenBy(c => c.FullName).ToList();
                    break;
                case "colMobile":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Mobile).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colLandline":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Landline).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colEmail":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Email).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colStreet":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Street).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colPlace":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Place).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colWhatsapp":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Whatsapp).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colNewsletter":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Newsletter).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
                case "colDescription":
                    bsClients.DataSource = clients.OrderByDescending(c => c.Description).ThenBy(c => c.FullName).ThenBy(c => c.Birthdate).ToList();
                    break;
            }
            sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
        }
    }

    public void Add(TClient _client, bool updateTree)
    {
        // A client with id -1 gets the next number after LastClientID; clients with their own id
        // leave the counter alone, so LastClientID must be set to the highest loaded id before new
        // clients are added.
        if (_client.Id == -1)
        {
            LastClientID++;
            _client.Id = LastClientID;
        }
        clients.Add(_client);
        // Passing false allows bulk loading: nodes are still added, but sorting, the grid refresh
        // and the tree sort happen only on a call with true.
        if (updateTree == true)
        { Main.panClient.tvClients.BeginUpdate(); }
        _client.NodeClient = Main.panClient.tvClients.Nodes.Add(_client.FullName);
        _client.NodeClient.Tag = _client;
        if (updateTree == true)
        {
            clients.Sort();
            // The grid is reset from the bound list; if Sort has replaced the data source with a
            // sorted sequence, that sequence is what gets refreshed.
            bsClients.ResetBindings(true);
            Main.panClient.tvClients.Sort();
            Main.panClient.tvClients.EndUpdate();
        }
    }
    public void Remove(TClient _client)
    {
        // The tree node is removed, but the grid's data source is not reset here.
        _client.NodeClient.Remove();
        clients.Remove(_client);
    }
    public TClient FromId(int _id)
    {
        foreach (TClient c in clients)
            if (c.Id == _id)
                return c;
        return null;
    }
    public TClient Get(int index)
    {
        // An index outside 0 to Count - 1 throws.
        return clients[index];
    }
}
}
