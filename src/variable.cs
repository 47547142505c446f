/*
 * Loads settings from configuration.ini into the class's fields and builds the MySQL connection
 * string that every database helper here depends on, so getDBParam has to run before any of them
 * or before sendDocToEmail. The database helpers each open their own connection, which lets nested
 * helpers (ukupnoUlaz, nextNumberNiv, findProcVTA, saberiNivelaciju) run while the caller still
 * holds an open reader. The helpers read stock figures, rebuild per-warehouse stock rows, record
 * price-level adjustments (nivelacije) with their tax split, and mail an invoice file. Most
 * single-value lookups swallow read errors and return 0.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace serviceVehicle
{
    partial class variable
    {
        /// <summary>
        /// Shared by every instance and set only in getDBParam; it becomes true only for the exact,
        /// case-sensitive ini value "true", so "True" or "1" gives false.
        /// </summary>
        public static bool EnableSsl;

        /// <summary>
        /// Reads every setting in one pass; any exception from the file or the email and db
        /// sections ends the process, so no caller continues with a half-loaded configuration.
        /// </summary>
        public void getDBParam()
        {
            try
            {
                IniParser.FileIniDataParser MyIni = new IniParser.FileIniDataParser();
                // The relative file name is resolved against the process's current working
                // directory, not the executable's folder.
                var myIniData = MyIni.ReadFile("configuration.ini", System.Text.Encoding.UTF8);

                SmtpServer = myIniData["email"]["SmtpServer"];
                MailAddress = myIniData["email"]["MailAddress"];
                Credentials = myIniData["email"]["Credentials"];
                Port = myIniData["email"]["Port"];
                if (myIniData["email"]["EnableSsl"] == "true")
                {
                    EnableSsl = true;
                }
                else
                {
                    EnableSsl = false;
                }
                reply_email = myIniData["email"]["reply_email"];
                fromBill = myIniData["email"]["from"];

                // Allow Batch is needed because several methods below send a delete, insert,
                // update or select joined by semicolons as one command; the long connect and
                // command timeouts are in seconds.
                connStr = string.Format("server={0};uid={1};pwd={2};database={3}; connect timeout = 3600;Allow Batch = true;Pooling= true;default command timeout=1600;SslMode=none;",
               myIniData["db"]["DataBaseAddress"],
               myIniData["db"]["dbUser"],
               myIniData["db"]["pass"],
               myIniData["db"]["DataBase"]
               );

                // GetTempPath returns the folder with a trailing separator, so file names can be
                // appended directly.
                tmpFolder = System.IO.Path.GetTempPath();

                firma = myIniData["show"]["firma"];
                mPrometa = myIniData["show"]["mestoPrometa"];
                tRacun = myIniData["show"]["racun"];
                telefon = myIniData["show"]["telefon"];
                pib = myIniData["show"]["pib"];
                fAdresa = myIniData["show"]["fAdresa"];
                fMesto = myIniData["show"]["fMesto"];
                pdvBroj = myIniData["show"]["pdvBroj"];
                __OdgovornoLice = myIniData["show"]["odgovornoLice"];
                __maticniBroj = myIniData["show"]["maticniBroj"];
                _naziv_banke = myIniData["show"]["naziv_banke"];
                __printHeader = myIniData["show"]["printHeader"];
                database = myIniData["db"]["DataBase"];
                // toInt never throws; a missing or non-numeric value gives 0.
                _fonts = toInt(myIniData["show"]["fonts"]);
                knjigovodja_email = myIniData["knjigovodja"]["to_email"];
                // Any exception here is swallowed so that this optional setting keeps its previous
                // value instead of reaching the outer handler, which exits.
                try
                {
                    fonSizePrn = toInt(myIniData["show"]["fonSizePrn"]);
                }
                catch
                {
                }
            }
            catch (Exception x)
            {
                // The user sees a generic configuration message, then the raw exception text, and
                // the process ends with exit code 1.
                System.Windows.Forms.MessageBox.Show("Greška u konfiguraciji programa! Pokušajte da restartujete računar i ako se greška ponovi kontaktirajte nas na info@support.example", "Service 2024", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Windows.Forms.MessageBox.Show(x.Message);
                Environment.Exit(1);
            }
        }

        // Shows a written file in the desktop's viewer: Windows opens it by its type, Mono on Linux through xdg-open.
        public static void openFile(string path)
        {
            // On Unix the path is wrapped in quotes so a path with spaces reaches xdg-open as one
            // argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
            else
                System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Expects a dd.MM.yyyy string and returns its four year characters, e.g. "05.03.2024"
        /// gives "2024"; a string shorter than ten characters throws ArgumentOutOfRangeException.
        /// </summary>
        public string aktivnaGodina(string datum)
        {
            return datum.Substring(6, 4);
        }

        /// <summary>
        /// Returns jedCena from the newest stkalkulacije row (highest id) for the article, or 0
        /// when there is no row or any read or conversion error occurs.
        /// </summary>
        public double zadnjaNabavnaCena(string idArt)
        {
            double price = 0;
            string sql = "select * from stkalkulacije where idArtikla = @idArt order by id desc limit 1";
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                try
                {
                    conn.Open();
                    MySqlCommand comm = new MySqlCommand(sql, conn);
                    comm.Parameters.AddWithValue("@idArt", idArt);
                    MySqlDataReader oblR = comm.ExecuteReader();
                    oblR.Read();

                    if (oblR.HasRows == true)
                    {
                        price = Convert.ToDouble(oblR["jedCena"].ToString());
                    }
                }
                catch
                { }
                conn.Close();
            }
            return price;
        }

        /// <summary>
        /// An empty warehouse id sums _trenutnoStanje over all warehouses for the article id;
        /// otherwise the row for that warehouse is read. With no matching rows the sum is NULL, its
        /// text is empty, the conversion throws, and the result stays 0.
        /// </summary>
        public double trenutnaKolicina(string bCode, string _idMagacina)
        {
            double količina = 0;
            string sql = "";
            if (_idMagacina == "")
            {
                sql = "SELECT sum(_trenutnoStanje) as _trenutnoStanje FROM artikliView where id = @id ";
            }
            else
            {
                sql = "SELECT * FROM artikliView where id = @id and idMag = @idMag";
            }

            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                try
                {
                    conn.Open();
                    MySqlCommand comm = new MySqlCommand(sql, conn);
                    comm.Parameters.AddWithValue("@id", bCode);
                    // Both parameters are bound in either case; the summing query simply doesn't
                    // reference @idMag.
                    comm.Parameters.AddWithValue("@idMag", _idMagacina);
                    MySqlDataReader oblR = comm.ExecuteReader();
                    oblR.Read();

                    try
                    {
                        količina = Convert.ToDouble(oblR["_trenutnoStanje"].ToString());
                    }
                    catch
                    { }
                }
                catch
                { }
                conn.Close();
            }
            return količina;
        }

        /// <summary>
        /// Recomputes the lager rows of one article (_unID) for every warehouse in mag, and only
        /// for goods (roba = "Y"). Each warehouse's stock is input minus output minus reservations,
        /// e.g. 100 in, 30 out and 5 reserved store _trenutnoStanje 65. Nothing is caught here, so
        /// a missing article row or a database error reaches the caller.
        /// </summary>
        public void proracunajZalihu(string idArt)
        {
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql = "select * from artikli where  _unID = @idArt";
                MySqlCommand comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idArt", idArt);
                MySqlDataReader myreader = comm.ExecuteReader();
                // When no article row matches, Read returns false and the roba lookup below
                // throws.
                myreader.Read();
                string roba = myreader["roba"].ToString();
                myreader.Close();
                if (roba == "Y")
                {
                    sql = "select * from mag ";
                    string upit = "";
                    comm = new MySqlCommand(sql, conn);
                    myreader = comm.ExecuteReader();
                    while (myreader.Read())
                    {
                        double __ulaz = 0;
                        double __izlaz = 0;
                        double rezervisano = 0;
                        double __ukupno = 0;
                        // The warehouse id is taken from the first column of mag and read as a
                        // 16-bit integer.
                        Int16 idMag = myreader.GetInt16(0);
                        // These helpers open their own connections, which is required because this
                        // connection still has the mag reader open and allows only one active
                        // reader.
                        __ulaz = ukupnoUlaz(idMag.ToString(), idArt.ToString());
                        __izlaz = ukupnoIzlaz(idMag.ToString(), idArt.ToString());
                        rezervisano = ukupnoRezervacija(idMag.ToString(), idArt.ToString());
                        __ukupno = __ulaz - __izlaz-rezervisano;

                        // Delete-then-insert replaces the warehouse's row for the article; the
                        // statements pile up into one batch that runs after the mag reader is
                        // closed, with @idArt bound once and reused by every statement.
                        upit += string.Format("delete from lager where idMag = {0} and idArtikla = @idArt; insert into lager (idArtikla, idMag, _ukupnoUlaz, _ukupnoIzlaz, _trenutnoStanje, _rezervisano) values (@idArt, {0}, {1}, {2}, {3}, {4}); ", idMag, __ulaz, __izlaz, __ukupno, rezervisano);
                    }
                    myreader.Close();
                    comm = new MySqlCommand(upit, conn);
                    comm.Parameters.AddWithValue("@idArt", idArt);
                    myreader = comm.ExecuteReader();
                    myreader.Close();
                    comm = null;
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Sums kolicina of open work-order lines (status 'N') for the article in the warehouse.
        /// Column 5 is the appended sum only while the view has exactly five columns, since select
        /// * places them first; with no rows the sum is NULL, GetDouble throws and 0 is returned.
        /// </summary>
        private double ukupnoRezervacija(string idMag, string idArt)
        {
            double količina = 0;
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql = "select *, sum(kolicina) from _artikliZbirnoRadniNalozi where idMag = @idMag and idArt = @idArt and status = 'N'";
                MySqlCommand comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idMag", idMag);
                comm.Parameters.AddWithValue("@idArt", idArt);
                MySqlDataReader myreader = comm.ExecuteReader();
                myreader.Read();
                try
                {
                    količina = myreader.GetDouble(5);
                }
                catch
                { }
                myreader.Close();
                conn.Close();
            }

            return količina;
        }

        /// <summary>
        /// Returns column 1 of the first matching _artikliZbirnoKalkulacije row as the total
        /// received quantity, or 0 when there is no row.
        /// </summary>
        private double ukupnoUlaz(string idMag, string idArt)
        {
            double količina = 0;
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql = "select * from _artikliZbirnoKalkulacije where idMagacina = @idMag and idArtikla = @idArt";
                MySqlCommand comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idMag", idMag);
                comm.Parameters.AddWithValue("@idArt", idArt);
                MySqlDataReader myreader = comm.ExecuteReader();
                myreader.Read();
                try
                {
                    količina = myreader.GetDouble(1);
                }
                catch
                { }
                myreader.Close();
                conn.Close();
            }

            return količina;
        }

        /// <summary>
        /// Output is the invoiced quantity plus closed work-order quantity (status 'Z'), e.g. 20
        /// invoiced plus 10 closed gives 30; open orders are counted separately as reservations, so
        /// each status lands in only one total.
        /// </summary>
        private double ukupnoIzlaz(string idMag, string idArt)
        {
            double količina = 0;
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql = "select * from _artikliZbirnoFakture where idMagacin = @idMag and idArt = @idArt";
                MySqlCommand comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idMag", idMag);
                comm.Parameters.AddWithValue("@idArt", idArt);
                MySqlDataReader myreader = comm.ExecuteReader();
                myreader.Read();
                try
                {
                    količina = myreader.GetDouble(1);
                }
                catch
                { }
                myreader.Close();
                // The first reader is closed before this query because the connection allows only
                // one open reader.
                sql = "select *, sum(kolicina) from _artikliZbirnoRadniNalozi where idMag = @idMag and idArt = @idArt and status = 'Z'";
                comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idMag", idMag);
                comm.Parameters.AddWithValue("@idArt", idArt);
                myreader = comm.ExecuteReader();
                myreader.Read();
                try
                {
                    količina += myreader.GetDouble(5);
                }
                catch
                { }
                myreader.Close();
                conn.Close();
            }

            return količina;
        }

        /// <summary>
        /// Records a price change of an article against a costing document: it reuses the
        /// nivelacija already linked to idKalkulacije through _brKalk, or creates one dated as that
        /// document. It then adds a line, sets the article's retail price to newPrice and refreshes
        /// the header totals. With the default idKalkulacije of 0 nothing is written.
        /// </summary>
        public void odradiNivelaciju(double idArt, double kolicina, double oldPrice, double newPrice, double idKalkulacije = 0, string datumRacuna = null)
        {
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                string sql = null;
                MySqlCommand comm = null;
                MySqlDataReader myreader = null;
                int idNiv = 0;
                conn.Open();
                if (idKalkulacije > 0)
                {
                    sql = string.Format("select * from nivelacijeview where _brKalk = {0}", idKalkulacije);
                    comm = new MySqlCommand(sql, conn);
                    myreader = comm.ExecuteReader();
                    string poruka;
                    if (myreader.HasRows)
                    {
                        myreader.Read();
                        // Column 0 of the view is taken as the nivelacija id.
                        idNiv = myreader.GetInt32(0);
                        poruka = string.Format("uneta je stavka u  nivelaciju broj  {0} na osnovu raspoloživih količina i dodata stavka", myreader["brojNCeo"].ToString());
                    }
                    else
                    {
                        myreader.Close();
                        sql = string.Format("select * from kalkulacijeview where id = {0}", idKalkulacije);
                        comm = new MySqlCommand(sql, conn);
                        myreader = comm.ExecuteReader();
                        myreader.Read();
                        DateTime _datumDok = Convert.ToDateTime(myreader["datumDok"].ToString());
                        string broj = myreader["brojKCeo"].ToString();
                        poruka = string.Format("Kreirana je automatska nivelacija broj {0} na osnovu raspoloživih količina i dodata stavka", broj);
                        myreader.Close();
                        // nextNumberNiv runs on its own connection while this one stays open.
                        string brNiv = nextNumberNiv();
                        // The insert and a select of the newest nivelacije row run as one batch,
                        // so the reader returns the new header and its id in column 0.
                        sql = string.Format("Insert into nivelacije ( brNivelacije, datumNivelacije, napomena,  godina, _brKalk) Values (@brNiv,  STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), @napomena, @godina, {0}); select * from nivelacije order by id DESC limit 1 ;",
                            idKalkulacije);
                        comm = new MySqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@brNiv", brNiv);
                        comm.Parameters.AddWithValue("@datum", _datumDok.ToString("dd.MM.yyyy"));
                        comm.Parameters.AddWithValue("@napomena", "Automatska nivelacija na osnovu kalkulacije broj " + broj);
                        // The year is derived from the document date formatted as dd.MM.yyyy, e.g.
                        // 05.03.2024 gives 2024.
                        comm.Parameters.AddWithValue("@godina", aktivnaGodina(_datumDok.ToString("dd.MM.yyyy")));
                        myreader = comm.ExecuteReader();
                        myreader.Read();
                        idNiv = myreader.GetInt32(0);
                    }
                    myreader.Close();
                    double vrednostBP = 1;
                    double procentVTA = findProcVTA(idArt);
                    try
                    {
                        // Share of tax contained in a price that includes tax: p / (100 + p), e.g.
                        // 20 percent gives 20 * 100 / 120 / 100 = 0.1667, and 0 percent gives 0.
                        vrednostBP = procentVTA * 100 / (procentVTA + 100) / 100;
                    }
                    catch
                    { }

                    // Worked example with 10 units, old price 120, new price 150 and 20 percent
                    // tax: old tax 200.00, old value 1200.00, new value 1500.00, new tax 250.00,
                    // value difference 300.00, tax difference 50.00. Note that nMPVrednost holds
                    // the old tax and goes into the stPDV column.
                    double nMPVrednost = Math.Round(kolicina * oldPrice * vrednostBP, 2);
                    double stMPVrednost = Math.Round(kolicina * oldPrice, 2);
                    double novaVrednostMP = Math.Round(kolicina * newPrice, 2);
                    double novPDV = Math.Round(novaVrednostMP * vrednostBP, 2);
                    double razMPVrednosti = Math.Round(novaVrednostMP - stMPVrednost, 2);
                    double razPDV = Math.Round(novPDV - nMPVrednost, 2);

                    // Placeholder order maps the values to columns: {5} old tax to stPDV, {6} old
                    // value to stMPVrednost and {9} new value to nMPVrednost. The same batch also
                    // stores newPrice as the article's retail price with tax.
                    sql = string.Format(" Insert into stNivelacije (idNivelacije, idArt, porStopa, kolicina, stCena, stPDV, stMPVrednost, nMPCena, nPDV, nMPVrednost, razMPVrednosti, razPDV) "
                + "values({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}); Update artikli set prodajnaCenaPDV = {12} where _unID={13}",
                        idNiv, idArt, procentVTA, kolicina, oldPrice, nMPVrednost, stMPVrednost, newPrice, novPDV, novaVrednostMP, razMPVrednosti, razPDV, newPrice, idArt);
                    comm = new MySqlCommand(sql, conn);
                    myreader = comm.ExecuteReader();
                    myreader.Close();
                    // Header totals are recomputed from all of the nivelacija's lines after the
                    // new line is added.
                    saberiNivelaciju(idNiv.ToString());
                    MessageBox.Show(poruka, "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Looks up the article's tax percentage by _unID, giving 0 when the article is missing or
        /// the value can't be converted.
        /// </summary>
        private double findProcVTA(double idArt)
        {
            double procenat = 0;
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql = string.Format("SELECT * FROM artikliview where _unID = {0}", idArt);
                MySqlCommand comm = new MySqlCommand(sql, conn);
                MySqlDataReader _reader = null;
                _reader = comm.ExecuteReader();
                _reader.Read();
                try
                {
                    procenat = Convert.ToDouble(_reader["procenatPoreza"].ToString());
                }
                catch
                { }
                _reader.Close();
                conn.Close();
            }
            return procenat;
        }

        /// <summary>
        /// Maps an article's id (the code the other lookups such as vta use) to its _unID, the key
        /// used by proracunajZalihu and findProcVTA; 0 when not found or unparsable.
        /// </summary>
        public double uniqueID(string id)
        {
            double unID = 0;
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql = "SELECT * FROM artikliview where id = @id";
                MySqlCommand comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@id", id);
                MySqlDataReader _reader = null;
                _reader = comm.ExecuteReader();
                _reader.Read();
                try
                {
                    unID = toDouble(_reader["_unID"].ToString());
                }
                catch
                { }
                _reader.Close();
                conn.Close();
            }
            return unID;
        }

        /// <summary>
        /// Handles one line of an outgoing document: it looks for the nivelacija tied to the
        /// document's date through _datumRacuna, optionally removes the line of an edited item
        /// first, and adds a line when the price charged differs from the article's stored retail
        /// price. A header that ends up with no lines is deleted. Unlike odradiNivelaciju, the
        /// article's stored price isn't changed.
        /// </summary>
        public void checkNiv(string idDok, string _idArt, double kolicina, double cena, string _oldArt = null, double _oldKolicina = 0)
        {
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql;
                MySqlCommand comm;
                MySqlDataReader myreader = null;
                int idNiv = 0;
                sql = "SELECT * FROM fakture where id = @idDok";
                comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idDok", idDok);
                myreader = comm.ExecuteReader();
                myreader.Read();
                string datumPoRac = "";
                DateTime datumDok = new DateTime();
                // When the document has no readable date, datumPoRac stays empty and datumDok
                // keeps its default value.
                try
                {
                    datumDok = Convert.ToDateTime(myreader["datumDok"].ToString());
                    datumPoRac = datumDok.ToString("dd.MM.yyyy");
                }
                catch
                { }
                myreader.Close();
                // Only one nivelacija per document date is expected; when several match, the first
                // row read is used.
                sql = "select * from nivelacije where  _datumRacuna = STR_TO_DATE(@datum, GET_FORMAT(DATE, 'EUR'))";
                comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@datum", datumPoRac);
                myreader = comm.ExecuteReader();
                if (myreader.HasRows)
                {
                    myreader.Read();
                    idNiv = myreader.GetInt32(0);
                }
                myreader.Close();

                if (_oldArt != null)
                {
                    // The old line is removed only when both the old article and a non-zero old
                    // quantity are given.
                    if (_oldKolicina != 0)
                    {
                        // The line is matched by header, article and exact quantity, so it must
                        // hold the same quantity that was recorded earlier.
                        sql = string.Format("delete from stnivelacije where idNivelacije = {0} and idArt = @oldArt and kolicina = {1};", idNiv, _oldKolicina);
                        comm = new MySqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@oldArt", _oldArt);
                        myreader = comm.ExecuteReader();
                        myreader.Close();
                        saberiNivelaciju(idNiv.ToString());
                    }
                }

                // Everything below runs only for goods; services skip both the new line and the
                // empty-header cleanup.
                sql = "SELECT * FROM artikli where _unID = @idArt and roba = 'Y' ";
                comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idArt", _idArt);
                myreader = comm.ExecuteReader();
                if (myreader.HasRows)
                {
                    myreader.Read();
                    double nabCena = 0;
                    try
                    {
                        string _pCena = myreader["prodajnaCenaPDV"].ToString();
                        // Despite the variable's name, it holds the article's current retail price
                        // with tax, which serves as the old price.
                        nabCena = toDouble(_pCena);
                    }
                    catch
                    { }
                    myreader.Close();
                    // Exact comparison of doubles: equal prices add no line, but the empty-header
                    // cleanup below still runs.
                    if (nabCena != cena)
                    {
                        myreader.Close();
                        if (idNiv == 0)
                        {
                            myreader.Close();
                            string brNiv = nextNumberNiv();
                            // Both datumNivelacije and _datumRacuna are set to the document date,
                            // so the lookup above finds this header for later documents of the
                            // same day.
                            sql = "Insert into nivelacije ( brNivelacije, datumNivelacije, napomena,  godina, _datumRacuna) Values (@brNiv,  STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), @napomena, @godina, STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR'))); select * from nivelacije order by id DESC limit 1 ;";

                            comm = new MySqlCommand(sql, conn);
                            comm.Parameters.AddWithValue("@brNiv", brNiv);
                            comm.Parameters.AddWithValue("@datum", datumPoRac);
                            comm.Parameters.AddWithValue("@napomena", "Automatska nivelacija na osnovu izlaznih dokumenata za datum " + datumPoRac);
                            comm.Parameters.AddWithValue("@godina", aktivnaGodina(datumPoRac));
                            myreader = comm.ExecuteReader();
                            myreader.Read();
                            idNiv = myreader.GetInt32(0);
                            myreader.Close();
                        }

                        double vrednostBP = 1;
                        double procentVTA = findProcVTA(toDouble(_idArt));
                        try
                        {
                            vrednostBP = procentVTA * 100 / (procentVTA + 100) / 100;
                        }
                        catch
                        { }

                        // Same split as in odradiNivelaciju, with the stored price as the old
                        // price and cena as the new one; e.g. 2 units at 100 against a stored 120
                        // with 20 percent tax give value difference -40.00 and tax difference
                        // -6.67.
                        double nMPVrednost = Math.Round(kolicina * nabCena * vrednostBP, 2);
                        double stMPVrednost = Math.Round(kolicina * nabCena, 2);
                        double novaVrednostMP = Math.Round(kolicina * cena, 2);
                        double novPDV = Math.Round(novaVrednostMP * vrednostBP, 2);
                        double razMPVrednosti = Math.Round(novaVrednostMP - stMPVrednost, 2);
                        double razPDV = Math.Round(novPDV - nMPVrednost, 2);

                        sql = string.Format(" Insert into stNivelacije (idNivelacije, idArt, porStopa, kolicina, stCena, stPDV, stMPVrednost, nMPCena, nPDV, nMPVrednost, razMPVrednosti, razPDV) "
                    + "values({0}, @idArt, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}); ",
                            idNiv, procentVTA, kolicina, nabCena, nMPVrednost, stMPVrednost, cena, novPDV, novaVrednostMP, razMPVrednosti, razPDV);
                        comm = new MySqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@idArt", _idArt);
                        myreader = comm.ExecuteReader();
                        myreader.Close();
                        saberiNivelaciju(idNiv.ToString());
                        MessageBox.Show("Stavka nivelacije je uspešno dodata", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Cleanup step: a header with no lines left, e.g. after the edited item's line
                    // was removed and no new one was needed, is deleted.
                    sql = string.Format("select count(id) from stnivelacije where idNivelacije = {0}", idNiv);
                    comm = new MySqlCommand(sql, conn);
                    myreader = comm.ExecuteReader();
                    myreader.Read();
                    if (myreader.GetDouble(0) == 0)
                    {
                        myreader.Close();
                        sql = string.Format("delete from nivelacije where id = {0}", idNiv);
                        comm = new MySqlCommand(sql, conn);
                        myreader = comm.ExecuteReader();
                    }
                    myreader.Close();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Splits a price with tax into [0] net and [1] tax by the article's rate, e.g. 120 at 20
        /// percent gives tax 20.00 and net 100.00. Only the tax is rounded; the net is the price
        /// minus that rounded tax. An unknown article has rate 0, so the whole price is net.
        /// </summary>
        public double[] price(double price, double idArt)
        {
            double[] prices = new double[2];
            double procenat = findProcVTA(idArt);
            double vrednostBPVTA = 100 * procenat / (100 + procenat) / 100;
            prices[1] = Math.Round(price * vrednostBPVTA, 2);
            prices[0] = price - prices[1];
            return prices;
        }

        /// <summary>
        /// Returns [0] the tax-rate id and [1] the tax percentage for the article id; both stay 0
        /// when the article isn't found.
        /// </summary>
        public double[] vta(string idArt)
        {
            double[] VTA = new double[2];
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql = "SELECT * FROM artikliview where id = @id";
                MySqlCommand comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@id", idArt);
                MySqlDataReader _reader = null;
                _reader = comm.ExecuteReader();
                _reader.Read();
                try
                {
                    VTA[0] = toDouble(_reader["idPoreskeStope"].ToString());
                    VTA[1] = toDouble(_reader["procenatPoreza"].ToString());
                }
                catch
                { }
                _reader.Close();
                conn.Close();
            }
            return VTA;
        }

        /// <summary>
        /// Next nivelacija number: the brNivelacije of the newest row by id, plus one, e.g. "41"
        /// gives "42". The numbering runs on regardless of godina, and an empty table or a
        /// non-numeric or too large number gives "1".
        /// </summary>
        private string nextNumberNiv()
        {
            Int16 novi = 0;
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                MySqlCommand comm2 = new MySqlCommand("SELECT * FROM nivelacije order by id desc limit 1", conn);
                MySqlDataReader myreader = null;
                myreader = comm2.ExecuteReader();
                myreader.Read();
                try
                {
                    string broj = myreader.GetString(1);
                    novi = Convert.ToInt16(broj);
                    novi++;
                }
                catch //ukoliko dode do greske upisati 1 u polje za novi broj
                {
                    novi = 1;
                }
                myreader.Close();
                conn.Close();
            }
            return novi.ToString();
        }

        public void saberiNivelaciju(string idNivelacije)
        {
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string sql = "SELECT sum(stPDV) as stPDV,sum(stMPVrednost) as stMPVrednost,sum(nPDV) as nPDV,sum(nMPVrednost) as nMPVrednost,sum(razMPVrednosti) as razMPVrednosti,sum(razPDV) as razPDV from stnivelacije where idNivelacije = @id";
                MySqlCommand comm = new MySqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@id", idNivelacije);
                MySqlDataReader myreader = comm.ExecuteReader();
                myreader.Read();
                try
                {
                    // Each line's nMPVrednost and nPDV sums are written to the header's
                    // novMPVrednost and novPDV columns.
                    sql = string.Format("update nivelacije set stMPVrednost = {0}, stPDV = {1}, novMPVrednost={2}, novPDV={3} where id=@id",
                        toDouble(myreader["stMPVrednost"].ToString()), toDouble(myreader["stPDV"].ToString()), toDouble(myreader["nMPVrednost"].ToString()), toDouble(myreader["nPDV"].ToString()));
                    myreader.Close();
                    comm = null;
                    comm = new MySqlCommand(sql, conn);
                    comm.Parameters.AddWithValue("@id", idNivelacije);
                    myreader = comm.ExecuteReader();
                    myreader.Close();
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message, "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Parses with the current culture and returns 0 for null, empty or unparsable text,
        /// because TryParse sets its out value to 0 when it fails.
        /// </summary>
        public double toDouble(string inputString)
        {
            double konvVrednost;
            Double.TryParse(inputString, out konvVrednost);
            return konvVrednost;
        }

        /// <summary>
        /// Sends the file at fakName as an attachment to toEmail with an HTML body naming the
        /// invoice and the company details from the configuration, then sets fiskal to 'Y' on the
        /// fakture row with id selectedRow. One handler covers sending and the update, so a
        /// database failure after a successful send still reports an error.
        /// </summary>
        public void sendDocToEmail(string fakName, string docName, string toEmail, int selectedRow)
        {
            try
            {
                MailMessage msg = new MailMessage();
                SmtpClient sender = new SmtpClient(SmtpServer);
                msg.From = new System.Net.Mail.MailAddress(fromBill);
                msg.To.Add(toEmail);
                msg.Subject = "Faktura broj " + docName + "";
                msg.IsBodyHtml = true;
                msg.Body = "Poštovani </br>u prilogu Vam je faktura broj " + docName + "";
                msg.Body += "<br></br>Srdačan pozdrav";
                msg.Body = msg.Body + "<br>Vaš " + firma;
                msg.Body = msg.Body + "<br>PIB: " + pib;
                msg.Body = msg.Body + "<br>MB: " + __maticniBroj;
                msg.Body = msg.Body + "<br><br>";

                System.Net.Mail.Attachment data = new System.Net.Mail.Attachment(fakName);
                msg.Attachments.Add(data);
                // A missing or non-numeric port becomes 0, which SmtpClient rejects with an
                // exception that the handler below catches.
                sender.Port = toInt(Port);
                // The login uses the MailAddress setting as the user name and Credentials as the
                // password, while the sender shown to the recipient is the separate from setting.
                sender.Credentials = new NetworkCredential(MailAddress, Credentials);
                sender.EnableSsl = EnableSsl;
                sender.Send(msg);
                using (MySqlConnection conn = new MySqlConnection(connStr))
                {
                    conn.Open();

                    string sql = string.Format("update fakture set fiskal = 'Y' where id = {0} ", selectedRow);

                    MySqlCommand comm = new MySqlCommand(sql, conn);
                    MySqlDataReader rdr = comm.ExecuteReader();
                    rdr.Close();
                    conn.Close();
                }
                MessageBox.Show("Dokument je poslat", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("Došlo je do greškle prilikom slanja dokumenta", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public int toInt(string inputString)
        {
            int konvVrednost;
            Int32.TryParse(inputString, out konvVrednost);
            return konvVrednost;
        }
    }
}
