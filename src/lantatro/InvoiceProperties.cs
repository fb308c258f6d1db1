/*
 * Holds the toolbar caption switches and the invoice header and footer texts as one object. Its
 * properties carry category, display-name and description attributes, which a property grid uses
 * for grouping, labels and help text. The two toolbar flags pass each real change to the main form
 * through the static F_LANTATRO.f_lantatro instance, so that instance must exist before either
 * flag is assigned. The invoice texts are plain stored strings with no checks, and their defaults
 * are placeholder entries.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace lantatro
{
    /// <summary>
    /// Every value lives in an instance field set inline, so a new instance starts from the
    /// defaults below, not from what the form currently shows.
    /// </summary>
    internal class InvoiceProperties
    {

        /// <summary>
        /// This starts as false, but the class never pushes the starting value to the form; only a
        /// later change through the setter does.
        /// </summary>
        bool settingsToolbarMainCaption = false;
        [Category("Programm"), DisplayName("Main Toolbar Caption"), Description("")]
        public bool SettingsToolbarMainCaption
        {
            get { return (settingsToolbarMainCaption); }
            set
            {
                // Because the value is compared first, assigning the current value again makes no
                // call into the form. A change from false to true stores true, then calls
                // setMainCaption with the main toolbar tsMain and true.
                if (value != settingsToolbarMainCaption)
                { settingsToolbarMainCaption = value; F_LANTATRO.f_lantatro.setMainCaption(F_LANTATRO.f_lantatro.tsMain, value); }
            }
        }


        /// <summary>
        /// This starts as true and, like the main flag, reaches the form only when the setter sees
        /// a different value.
        /// </summary>
        bool settingsToolbarSecondCaption = true;
        [Category("Programm"), DisplayName("Second Toolbar Caption"), Description("")]
        public bool SettingsToolbarSecondCaption
        {
            get { return (settingsToolbarSecondCaption); }
            set
            {
                // Unlike the main flag, setSecondCaption gets only the new value and no toolbar,
                // so the form decides which toolbar the change applies to.
                if (value != settingsToolbarSecondCaption)
                { settingsToolbarSecondCaption = value; F_LANTATRO.f_lantatro.setSecondCaption(value); }
            }
        }



        /// <summary>
        /// The invoice text properties store whatever is assigned, including null or an empty
        /// string, and nothing here reacts to a change. Code that builds the invoice must read them
        /// again to see new values.
        /// </summary>
        string invoiceTitle = "Musterpraxis in Musterstadt";
        [Category("Rechnung Header"), DisplayName("Titel der Rechnung"), Description("Geben Sie hier den Titel für die Rechnung ein. (z.B. Musterpraxis in Musterstadt)")]
        public string InvoiceTitle
        {
            get { return (invoiceTitle); }
            set { invoiceTitle = value; }
        }
        /// <summary>
        /// The description shows several parts separated by vertical bars on one line, but the
        /// class keeps it as one string and never splits it.
        /// </summary>
        string invoiceAdress1 = "Max Mustermann | Musterstr. 1 | 12345 Musterstadt | 0123 4567890";
        [Category("Rechnung Header"), DisplayName("erste Adresszeile"), Description("Hier können Sie die Adresse eingeben (z.B. Name | Straße | Plz Ort | Telefon)")]
        public string InvoiceAdress1
        {
            get { return (invoiceAdress1); }
            set { invoiceAdress1 = value; }
        }
        string invoiceAdress2 = "Steuernummer: 000/000/00000";
        [Category("Rechnung Header"), DisplayName("zweite Adresszeile"), Description("Benutzen Sie die zweite Zeile für zusätzlich gewünschte Angaben. (z.B. Steuernummer, Internetadresse etc.)")]
        public string InvoiceAdress2
        {
            get { return (invoiceAdress2); }
            set { invoiceAdress2 = value; }
        }
        string invoiceInstruction = "Für die, von Dir/Ihnen in Auftrag gegebenen Arbeiten erlaube ich mir zu berechnen:";
        [Category("Rechnung Header"), DisplayName("Anweisungstext"), Description("Geben Sie hier z.B. den Anweisungstext für die Zahlung ein.")]
        public string InvoiceInstruction
        {
            get { return (invoiceInstruction); }
            set { invoiceInstruction = value; }
        }
        /// <summary>
        /// Its footer category groups it with the bank and contact lines that follow.
        /// </summary>
        string invoiceFooterTitle = "Als Kleinunternehmer im Sinne von §19 Abs. 1 UStG wird Umsatzsteuer nicht berechnet!";
        [Category("Rechnung Footer"), DisplayName("Hinweis"), Description("Benutzen Sie die Zeile für zusätzlich gewünschte Angaben.")]
        public string InvoiceFooterTitle
        {
            get { return (invoiceFooterTitle); }
            set { invoiceFooterTitle = value; }
        }
        string invoiceFooterInet1 = "www.musterpraxis.example";
        [Category("Rechnung Footer"), DisplayName("Internet 1"), Description("Geben Sie die erste Internetadresse ein")]
        public string InvoiceFooterInet1
        {
            get { return (invoiceFooterInet1); }
            set { invoiceFooterInet1 = value; }
        }
        string invoiceFooterInet2 = "www.facebook.de/musterpraxis";
        [Category("Rechnung Footer"), DisplayName("Internet 2"), Description("Geben Sie die zweite Internetadresse ein")]
        public string InvoiceFooterInet2
        {
            get { return (invoiceFooterInet2); }
            set { invoiceFooterInet2 = value; }
        }
        string invoiceFooterAccountOwner = "Max Mustermann | Musterbank";
        [Category("Rechnung Footer"), DisplayName("Kontoinhaber / Bank"), Description("Geben Sie den Kontoinhaber und den Banknamen ein")]
        public string InvoiceFooterAccountOwner
        {
            get { return (invoiceFooterAccountOwner); }
            set { invoiceFooterAccountOwner = value; }
        }
        /// <summary>
        /// IBAN and BIC are free text, so spaces and a prefix like the default's are stored as
        /// typed, with no format or checksum check.
        /// </summary>
        string invoiceFooterIBAN = "IBAN DE00 0000 0000 0000 0000 00";
        [Category("Rechnung Footer"), DisplayName("IBAN"), Description("Die IBAN Ihrer Bank.")]
        public string InvoiceFooterIBAN
        {
            get { return (invoiceFooterIBAN); }
            set { invoiceFooterIBAN = value; }
        }
        string invoiceFooterBIC = "BIC XXXXDEXXXXX";
        [Category("Rechnung Footer"), DisplayName("BIC"), Description("Die BIC Ihrer Bank.")]
        public string InvoiceFooterBIC
        {
            get { return (invoiceFooterBIC); }
            set { invoiceFooterBIC = value; }
        }
        string invoiceFooterEmail = "info@musterpraxis.example";
        [Category("Rechnung Footer"), DisplayName("Email"), Description("Geben Sie Ihre Emailadresse ein.")]
        public string InvoiceFooterEmail
        {
            get { return (invoiceFooterEmail); }
            set { invoiceFooterEmail = value; }
        }
        /// <summary>
        /// This is the last footer entry; any kind of payment address can be entered, since nothing
        /// checks its form.
        /// </summary>
        string invoiceFooterPayPal = "zahlung@musterpraxis.example";
        [Category("Rechnung Footer"), DisplayName("PayPal"), Description("Hier können Sie Ihre PalPal Adresse oder vergleichbar eingeben.")]
        public string InvoiceFooterPayPal
        {
            get { return (invoiceFooterPayPal); }
            set { invoiceFooterPayPal = value; }
        }
    }
}
