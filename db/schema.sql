-- VService database: every table and view that the program reads or writes (MariaDB 10.11).
-- Loaded by db/start.sh into the database `vservice`. The server runs with lower_case_table_names=1
-- (the code spells names in two cases) and a sql_mode without ONLY_FULL_GROUP_BY.
--
-- Column order matters where the code reads by position (noted "#n" below, 0-based, as in GetDouble(n)).
-- Amounts are DECIMAL(15,2), quantities DECIMAL(15,3), unit prices DECIMAL(15,4).
-- Flags are CHAR(1) 'Y'/'N'. Document dates default to the day of entry.
-- Shipped rows: the VAT rates (poreskestope), the main warehouse and the one `system` row; no business data.

SET NAMES utf8mb4;

-- ------------------------------------------------------------------------------------------------
-- Master data
-- ------------------------------------------------------------------------------------------------

CREATE TABLE drzave (                                  -- countries (form drzave)
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  naziv VARCHAR(100) NOT NULL DEFAULT '',
  oznaka VARCHAR(10) NOT NULL DEFAULT ''
);

CREATE TABLE mag (                                     -- warehouses (form magacini)
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,          -- #0, read with GetInt16(0)
  naziv VARCHAR(100) NOT NULL DEFAULT '',
  lokacija VARCHAR(150) NOT NULL DEFAULT ''
);

CREATE TABLE artgroup (                                -- article groups
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,          -- #0
  naziv VARCHAR(100) NOT NULL DEFAULT ''               -- #1
);

CREATE TABLE poreskestope (                            -- VAT rates
  t_id INT NOT NULL PRIMARY KEY,                       -- #0, index into arrays of 10: 1..9
  t_name VARCHAR(50) NOT NULL DEFAULT '',              -- #1
  t_proc INT NOT NULL DEFAULT 0,                       -- #2, percent (GetInt16(2))
  t_allowed CHAR(1) NOT NULL DEFAULT 'Y'
);

CREATE TABLE artikli (                                 -- articles (goods roba='Y', services 'N')
  _unID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,       -- #0, the numeric key (idArt/idArtikla elsewhere)
  id VARCHAR(50) NOT NULL,                             -- article code (šifra) typed by the user
  naziv VARCHAR(200) NOT NULL DEFAULT '',
  dopunskiNaziv VARCHAR(200) NOT NULL DEFAULT '',
  jm VARCHAR(10) NOT NULL DEFAULT '',
  barCode VARCHAR(50) NOT NULL DEFAULT '',
  kataloskiBroj VARCHAR(50) NOT NULL DEFAULT '',
  idPoreskeStope INT NULL,                             -- poreskestope.t_id
  idGrupe INT NULL,                                    -- artgroup.id
  prodajnaCenaPDV DECIMAL(15,2) NOT NULL DEFAULT 0,    -- retail price with VAT
  roba CHAR(1) NOT NULL DEFAULT 'Y',
  UNIQUE KEY artikli_id (id)
);

CREATE TABLE lager (                                   -- stock per article and warehouse, rebuilt by variable.proracunajZalihu
  idArtikla INT NOT NULL,                              -- artikli._unID
  idMag INT NOT NULL,                                  -- mag.id
  _ukupnoUlaz DECIMAL(15,3) NOT NULL DEFAULT 0,
  _ukupnoIzlaz DECIMAL(15,3) NOT NULL DEFAULT 0,
  _trenutnoStanje DECIMAL(15,3) NOT NULL DEFAULT 0,
  _rezervisano DECIMAL(15,3) NOT NULL DEFAULT 0,
  PRIMARY KEY (idArtikla, idMag)
);

CREATE TABLE pp (                                      -- business partners (komintenti); the code also spells it PP
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nazivfirme VARCHAR(200) NOT NULL DEFAULT '',
  pib VARCHAR(20) NOT NULL DEFAULT '',
  maticniBroj VARCHAR(20) NOT NULL DEFAULT '',
  adresa VARCHAR(200) NOT NULL DEFAULT '',
  ptt VARCHAR(10) NOT NULL DEFAULT '',
  NazivMesta VARCHAR(100) NOT NULL DEFAULT '',
  email_adresa VARCHAR(100) NOT NULL DEFAULT '',
  pravnoLice CHAR(1) NOT NULL DEFAULT 'Y'              -- legal entity: gets an IOS
);

CREATE TABLE markevozila (                             -- vehicle makes
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,          -- #0 (GetDouble(0) after insert)
  naziv VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE tipovivozila (                            -- vehicle models of a make
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,          -- #0
  idMarke INT NOT NULL DEFAULT 0,
  naziv VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE `system` (                                -- settings: exactly one row
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  activeProcessName VARCHAR(255) NOT NULL DEFAULT '',
  activeProcessPath VARCHAR(1024) NOT NULL DEFAULT '',
  brojFI VARCHAR(20) NOT NULL DEFAULT '0'              -- last fiscal receipt number (typed in the settings window)
);

-- ------------------------------------------------------------------------------------------------
-- Documents
-- ------------------------------------------------------------------------------------------------

CREATE TABLE kalkulacije (                             -- purchase calculations (goods in)
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  brojK INT NOT NULL DEFAULT 0,
  datumDok DATE NOT NULL DEFAULT (CURDATE()),
  godina SMALLINT NOT NULL DEFAULT (YEAR(datumDok)),
  idPP INT NOT NULL DEFAULT 0,                         -- supplier
  idMagacina INT NOT NULL DEFAULT 1,
  brojUlDokumenta VARCHAR(50) NOT NULL DEFAULT '',     -- supplier's invoice / delivery note
  datumUlDok DATE NOT NULL DEFAULT (CURDATE()),
  datumValute DATE NULL,
  napomena VARCHAR(500) NOT NULL DEFAULT ''
);

CREATE TABLE stkalkulacije (                           -- calculation items; prices per unit
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idKalkulacije INT NOT NULL,
  idArtikla INT NOT NULL,                              -- artikli._unID
  procenatPoreza INT NOT NULL DEFAULT 0,               -- VAT percent
  kolicina DECIMAL(15,3) NOT NULL DEFAULT 0,
  jedCena DECIMAL(15,4) NOT NULL DEFAULT 0,            -- supplier's price without VAT
  rabat1 DECIMAL(5,2) NULL,                            -- discounts in percent
  rabat2 DECIMAL(5,2) NULL,
  rabat3 DECIMAL(5,2) NULL,
  predhodniPDV DECIMAL(15,4) NOT NULL DEFAULT 0,       -- input VAT
  troskovi DECIMAL(15,4) NOT NULL DEFAULT 0,           -- costs
  poreskaOsnovica DECIMAL(15,4) NOT NULL DEFAULT 0,    -- selling price without VAT
  obracunatiPDV DECIMAL(15,4) NOT NULL DEFAULT 0,      -- output VAT
  mpCena DECIMAL(15,2) NOT NULL DEFAULT 0,             -- retail price with VAT
  mpVrednost DECIMAL(15,2) NOT NULL DEFAULT 0          -- retail value of the item (mpCena * kolicina)
);

CREATE TABLE nivelacije (                              -- price levelling documents
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,          -- #0
  brNivelacije VARCHAR(20) NOT NULL DEFAULT '',        -- #1, the number (GetString(1), then +1)
  datumNivelacije DATE NOT NULL DEFAULT (CURDATE()),
  napomena VARCHAR(500) NOT NULL DEFAULT '',
  godina SMALLINT NOT NULL DEFAULT (YEAR(datumNivelacije)),
  stMPVrednost DECIMAL(15,2) NOT NULL DEFAULT 0,       -- totals written by variable.saberiNivelaciju
  stPDV DECIMAL(15,2) NOT NULL DEFAULT 0,
  novMPVrednost DECIMAL(15,2) NOT NULL DEFAULT 0,
  novPDV DECIMAL(15,2) NOT NULL DEFAULT 0,
  _brKalk INT NULL,                                    -- kalkulacije.id of an automatic levelling
  _datumRacuna DATE NULL,                              -- invoice date of an automatic levelling
  idMagacina INT NOT NULL DEFAULT 1
);

CREATE TABLE stnivelacije (                            -- levelling items; the code also spells it stNivelacije
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idNivelacije INT NOT NULL,
  idArt INT NOT NULL,                                  -- artikli._unID
  porStopa DECIMAL(5,2) NOT NULL DEFAULT 0,
  kolicina DECIMAL(15,3) NOT NULL DEFAULT 0,
  stCena DECIMAL(15,2) NOT NULL DEFAULT 0,
  stPDV DECIMAL(15,2) NOT NULL DEFAULT 0,
  stMPVrednost DECIMAL(15,2) NOT NULL DEFAULT 0,
  nMPCena DECIMAL(15,2) NOT NULL DEFAULT 0,
  nPDV DECIMAL(15,2) NOT NULL DEFAULT 0,
  nMPVrednost DECIMAL(15,2) NOT NULL DEFAULT 0,
  razMPVrednosti DECIMAL(15,2) NOT NULL DEFAULT 0,
  razPDV DECIMAL(15,2) NOT NULL DEFAULT 0
);

CREATE TABLE rn (                                      -- work orders (radni nalozi)
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  brojRN VARCHAR(20) NOT NULL DEFAULT '',
  datumNaloga DATE NOT NULL DEFAULT (CURDATE()),
  idPP INT NOT NULL DEFAULT 0,
  idMag INT NOT NULL DEFAULT 1,
  stanjeNaloga CHAR(1) NOT NULL DEFAULT 'A',           -- 'A' open, 'Z' closed
  status CHAR(1) NOT NULL DEFAULT 'N',                 -- 'N' not invoiced, 'F' invoiced
  idMarke INT NOT NULL DEFAULT 0,                      -- markevozila.id
  tipVozila INT NOT NULL DEFAULT 0,                    -- tipovivozila.id
  reg VARCHAR(20) NOT NULL DEFAULT '',
  vozac VARCHAR(100) NOT NULL DEFAULT '',
  brojMotora VARCHAR(50) NOT NULL DEFAULT '',
  brojSasije VARCHAR(50) NOT NULL DEFAULT '',
  km VARCHAR(20) NOT NULL DEFAULT '',
  gorivo VARCHAR(20) NOT NULL DEFAULT '',
  manifestacijaKvara VARCHAR(2000) NOT NULL DEFAULT '',
  napomena_prijem VARCHAR(2000) NOT NULL DEFAULT '',
  opis VARCHAR(4000) NOT NULL DEFAULT '',
  ukupnoZaNalog DECIMAL(15,2) NOT NULL DEFAULT 0
);

CREATE TABLE rnelm (                                   -- work order items (same columns as elfakture)
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idRN INT NOT NULL,
  idArt INT NOT NULL,                                  -- artikli._unID
  cena DECIMAL(15,4) NOT NULL DEFAULT 0,               -- price with VAT
  kolicina DECIMAL(15,3) NOT NULL DEFAULT 0,
  rabat DECIMAL(5,2) NOT NULL DEFAULT 0,               -- percent
  idPoreskeStope INT NOT NULL DEFAULT 0,
  procStope DECIMAL(5,2) NOT NULL DEFAULT 0,
  ukupno DECIMAL(15,2) NOT NULL DEFAULT 0,             -- without VAT
  ukupnoPDV DECIMAL(15,2) NOT NULL DEFAULT 0,
  ukupnoStavka DECIMAL(15,2) NOT NULL DEFAULT 0        -- with VAT
);

CREATE TABLE fakture (                                 -- invoices: tipDok 'F' invoice, 'G' cash receipt, 'P' pro-forma
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tipDok CHAR(1) NOT NULL DEFAULT 'F',
  brojDokumenta VARCHAR(30) NOT NULL DEFAULT '',
  idPP INT NOT NULL DEFAULT 0,
  idMagacin INT NOT NULL DEFAULT 1,
  datumDok DATE NOT NULL DEFAULT (CURDATE()),
  datumIzdavanja DATE NULL,
  datumPrometa DATE NULL,
  datumValute DATE NULL,
  mestoIzdavanja VARCHAR(100) NOT NULL DEFAULT '',
  napomena VARCHAR(1000) NOT NULL DEFAULT '',
  id_rn INT NOT NULL DEFAULT 0,                        -- rn.id added to the invoice, 0 = none
  idMarke INT NOT NULL DEFAULT 0,
  tipVozila INT NOT NULL DEFAULT 0,
  reg VARCHAR(20) NOT NULL DEFAULT '',
  vozac VARCHAR(100) NOT NULL DEFAULT '',
  brojMotora VARCHAR(50) NOT NULL DEFAULT '',
  brojSasije VARCHAR(50) NOT NULL DEFAULT '',
  ukupno DECIMAL(15,2) NOT NULL DEFAULT 0,             -- totals written by fakture.saberiNalog
  ukupnoPDV DECIMAL(15,2) NOT NULL DEFAULT 0,
  ukupnoDok DECIMAL(15,2) NOT NULL DEFAULT 0,
  fiskal CHAR(1) NOT NULL DEFAULT 'N',
  brojFI VARCHAR(20) NOT NULL DEFAULT ''
);

CREATE TABLE elfakture (                               -- invoice items (no idPP, reg or roba: variable.makeReportVehicle joins it unqualified)
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idFakture INT NOT NULL,
  idArt INT NOT NULL,                                  -- artikli._unID
  cena DECIMAL(15,4) NOT NULL DEFAULT 0,               -- price with VAT
  kolicina DECIMAL(15,3) NOT NULL DEFAULT 0,
  rabat DECIMAL(5,2) NOT NULL DEFAULT 0,               -- percent
  idPoreskeStope INT NOT NULL DEFAULT 0,
  procStope DECIMAL(5,2) NOT NULL DEFAULT 0,
  ukupno DECIMAL(15,2) NOT NULL DEFAULT 0,             -- without VAT
  ukupnoPDV DECIMAL(15,2) NOT NULL DEFAULT 0,
  ukupnoStavka DECIMAL(15,2) NOT NULL DEFAULT 0        -- with VAT
);

CREATE TABLE elzbirnefakture (                         -- work orders billed together on one invoice
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idFakture INT NOT NULL,
  idRN INT NOT NULL,
  brojFI VARCHAR(20) NOT NULL DEFAULT '',
  fiskal CHAR(1) NOT NULL DEFAULT 'N'
);

CREATE TABLE racuni (                                  -- fiscal receipts of invoices
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idFakture INT NOT NULL,
  invoiceNumber VARCHAR(64) NOT NULL DEFAULT '',       -- e.g. 'XXXXXXXX-XXXXXXXX-123': the code shows what follows its 18th character
  datum DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE uplate (                                  -- partner ledger: invoices (potrazuje), payments (duguje); saldo = duguje - potrazuje
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idPP INT NOT NULL,
  tip CHAR(1) NOT NULL DEFAULT 'F',                    -- 'F' invoice, 'K' calculation
  idDokVeze INT NOT NULL DEFAULT 0,                    -- id of the document (fakture/kalkulacije)
  brDokVeze VARCHAR(50) NOT NULL DEFAULT '',           -- its number
  idFakture INT NULL,                                  -- set on the invoice's own posting
  idKalkulacije INT NULL,
  datumDokumenta DATE NULL,
  datumKnjizenja DATE NULL,
  datumDospecaObaveze DATE NULL,
  opisDokumenta VARCHAR(200) NOT NULL DEFAULT '',
  duguje DECIMAL(15,2) NOT NULL DEFAULT 0,
  potrazuje DECIMAL(15,2) NOT NULL DEFAULT 0,
  napomena VARCHAR(500) NOT NULL DEFAULT '',
  broj_izvoda VARCHAR(50) NOT NULL DEFAULT '',
  datum_izvoda DATE NULL,
  banka VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE kep (                                     -- KEP book (knjiga evidencije prometa), written by variable.makeKEP
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idPP INT NOT NULL DEFAULT 0,
  datumKnjizenja DATE NULL,
  opisKnjizenja VARCHAR(200) NOT NULL DEFAULT '',
  brojDokumenta VARCHAR(200) NOT NULL DEFAULT '',
  zaduzenje DECIMAL(15,2) NOT NULL DEFAULT 0,
  razduzenje DECIMAL(15,2) NOT NULL DEFAULT 0,
  _Wire_Transfer DECIMAL(15,2) NOT NULL DEFAULT 0,
  _prometRobe DECIMAL(15,2) NOT NULL DEFAULT 0,
  _idKalkulacije INT NULL,
  _idNivelacije INT NULL,
  _idFakture INT NULL,
  id_magacina INT NOT NULL DEFAULT 0,
  godina SMALLINT NULL
);

-- ------------------------------------------------------------------------------------------------
-- Views: articles and stock
-- ------------------------------------------------------------------------------------------------

-- One row per article and warehouse with stock (from lager), VAT rate and warehouse; one row with
-- zero stock for an article not yet counted. #0 = _unID (nivelacije reads GetString(0)).
CREATE VIEW artikliview AS
SELECT a._unID, a.id, a.naziv, a.dopunskiNaziv, a.kataloskiBroj, a.barCode, a.jm, a.roba, a.prodajnaCenaPDV,
       a.idGrupe, a.idPoreskeStope, p.t_name AS nazivPoreskeStope, p.t_proc AS procenatPoreza,
       l.idMag, m.naziv AS nazivMagacina, m.lokacija,
       COALESCE(l._ukupnoUlaz, 0) AS _ukupnoUlaz,
       COALESCE(l._ukupnoIzlaz, 0) AS _ukupnoIzlaz,
       COALESCE(l._rezervisano, 0) AS _rezervisano,
       COALESCE(l._trenutnoStanje, 0) AS _trenutnoStanje
FROM artikli a
LEFT JOIN lager l ON l.idArtikla = a._unID
LEFT JOIN mag m ON m.id = l.idMag
LEFT JOIN poreskestope p ON p.t_id = a.idPoreskeStope;

-- One row per article: stock summed over all warehouses.
CREATE VIEW _artikliKolicineZbirno AS
SELECT a._unID, a.id, a.naziv, a.dopunskiNaziv, a.kataloskiBroj, a.barCode, a.jm, a.roba, a.prodajnaCenaPDV,
       (SELECT COALESCE(SUM(l._trenutnoStanje), 0) FROM lager l WHERE l.idArtikla = a._unID) AS _trenutnoStanje
FROM artikli a;

-- Quantity in per article and warehouse (calculations). #1 = the sum.
CREATE VIEW _artikliZbirnoKalkulacije AS
SELECT s.idArtikla, SUM(s.kolicina) AS kolicina, k.idMagacina
FROM stkalkulacije s
JOIN kalkulacije k ON k.id = s.idKalkulacije
GROUP BY s.idArtikla, k.idMagacina;

-- Quantity out per article and warehouse (invoices and cash receipts; a pro-forma 'P' moves no goods). #1 = the sum.
CREATE VIEW _artikliZbirnoFakture AS
SELECT e.idArt, SUM(e.kolicina) AS kolicina, f.idMagacin
FROM elfakture e
JOIN fakture f ON f.id = e.idFakture
WHERE f.tipDok <> 'P'
GROUP BY e.idArt, f.idMagacin;

-- Work order items not yet invoiced, exactly 5 columns (the code reads sum(kolicina) as #5 of `select *, sum(kolicina)`):
-- status 'N' = order open (goods reserved), 'Z' = order closed (goods out), 'F' = invoiced (counted through elfakture).
CREATE VIEW _artikliZbirnoRadniNalozi AS
SELECT r.id AS idRN, r.idMag, e.idArt,
       CASE WHEN r.status = 'F' THEN 'F' WHEN r.stanjeNaloga = 'Z' THEN 'Z' ELSE 'N' END AS status,
       e.kolicina
FROM rnelm e
JOIN rn r ON r.id = e.idRN;

-- ------------------------------------------------------------------------------------------------
-- Views: calculations
-- ------------------------------------------------------------------------------------------------

-- Items with article and document. Positions read by kalkulacije.Print.cs: #3 procenatPoreza (GetInt32),
-- #5 kolicina, #6 jedCena, #7 predhodniPDV, #9 troskovi (subtracted in RUC), #10 troskovi (printed as
-- "Man. Troš."), #11-#13 rabat1-3, #14 poreskaOsnovica, #15 obracunatiPDV, #16 mpCena, #17 mpVrednost.
CREATE VIEW stkalkulacijeview AS
SELECT s.id, s.idKalkulacije, s.idArtikla, s.procenatPoreza, a.id AS sifraArtikla,
       s.kolicina, s.jedCena, s.predhodniPDV, a.naziv,
       s.troskovi, s.troskovi AS manipulativniTroskovi,
       s.rabat1, s.rabat2, s.rabat3,
       s.poreskaOsnovica, s.obracunatiPDV, s.mpCena, s.mpVrednost,
       ROUND(s.kolicina * s.jedCena, 2) AS ukupno,
       a.jm, k.datumDok, k.brojK, CONCAT(k.brojK, '/', k.godina) AS brojKCeo, k.idMagacina,
       k.idPP, pp.pib, pp.nazivfirme
FROM stkalkulacije s
JOIN kalkulacije k ON k.id = s.idKalkulacije
LEFT JOIN artikli a ON a._unID = s.idArtikla
LEFT JOIN pp ON pp.id = k.idPP;

-- Calculation documents with supplier, warehouse and totals of their items. Positions read by
-- kalkulacije.Print.cs: #8 costs, #9 input VAT, #11 output VAT, #12 retail value (obrUkupno);
-- razlika = supplier's invoice total (net goods + input VAT) less what is paid (uplate tip 'K').
CREATE VIEW kalkulacijeview AS
SELECT k.id, CONCAT(k.brojK, '/', k.godina) AS brojKCeo, k.datumDok, pp.pib, pp.nazivfirme,
       k.brojUlDokumenta, k.datumUlDok,
       COALESCE(t.neto + t.predhodniPDV, 0) AS ukupnoFak,
       COALESCE(t.troskovi, 0) AS ukupnoTroskovi,
       COALESCE(t.predhodniPDV, 0) AS ukupnoPredhodniPDV,
       COALESCE(t.poreskaOsnovica, 0) AS ukupnoPoreskaOsnovica,
       COALESCE(t.obracunatiPDV, 0) AS ukupnoObracunatiPDV,
       COALESCE(t.mpVrednost, 0) AS obrUkupno,
       m.naziv AS magacin, k.idMagacina,
       ROUND(COALESCE(t.neto + t.predhodniPDV, 0)
             - (SELECT COALESCE(SUM(u.potrazuje), 0) FROM uplate u WHERE u.tip = 'K' AND u.idKalkulacije = k.id), 2) AS razlika,
       (SELECT COALESCE(SUM(u.potrazuje), 0) FROM uplate u WHERE u.tip = 'K' AND u.idKalkulacije = k.id) AS uplaceno,
       COALESCE(t.fakturnaVrednost, 0) AS fakturnaVrednost,
       COALESCE(t.fakturnaVrednost - t.neto, 0) AS rabat,
       COALESCE(t.neto, 0) AS netoVrednost,
       k.brojK, k.godina, k.datumValute, k.napomena, k.idPP
FROM kalkulacije k
LEFT JOIN pp ON pp.id = k.idPP
LEFT JOIN mag m ON m.id = k.idMagacina
LEFT JOIN (
  SELECT s.idKalkulacije,
         ROUND(SUM(s.kolicina * s.jedCena), 2) AS fakturnaVrednost,
         ROUND(SUM(s.kolicina * s.jedCena * (1 - COALESCE(s.rabat1, 0) / 100)
                   * (1 - COALESCE(s.rabat2, 0) / 100) * (1 - COALESCE(s.rabat3, 0) / 100)), 2) AS neto,
         ROUND(SUM(s.kolicina * s.troskovi), 2) AS troskovi,
         ROUND(SUM(s.kolicina * s.predhodniPDV), 2) AS predhodniPDV,
         ROUND(SUM(s.kolicina * s.poreskaOsnovica), 2) AS poreskaOsnovica,
         ROUND(SUM(s.kolicina * s.obracunatiPDV), 2) AS obracunatiPDV,
         SUM(s.mpVrednost) AS mpVrednost
  FROM stkalkulacije s
  GROUP BY s.idKalkulacije
) t ON t.idKalkulacije = k.id;

-- ------------------------------------------------------------------------------------------------
-- Views: price levelling
-- ------------------------------------------------------------------------------------------------

-- Levelling documents with the totals of their items. #0 id, #5 stMPVrednost, #6 stPDV,
-- #7 novMPVrednost, #8 novPDV (nivelacije.cs prints them with GetDouble). The warehouse of an
-- automatic levelling is that of its calculation.
CREATE VIEW nivelacijeview AS
SELECT n.id, n.brNivelacije, CONCAT(n.brNivelacije, '/', n.godina) AS brojNCeo, n.datumNivelacije, n.napomena,
       (SELECT COALESCE(SUM(s.stMPVrednost), 0) FROM stnivelacije s WHERE s.idNivelacije = n.id) AS stMPVrednost,
       (SELECT COALESCE(SUM(s.stPDV), 0) FROM stnivelacije s WHERE s.idNivelacije = n.id) AS stPDV,
       (SELECT COALESCE(SUM(s.nMPVrednost), 0) FROM stnivelacije s WHERE s.idNivelacije = n.id) AS novMPVrednost,
       (SELECT COALESCE(SUM(s.nPDV), 0) FROM stnivelacije s WHERE s.idNivelacije = n.id) AS novPDV,
       (SELECT COALESCE(SUM(s.razMPVrednosti), 0) FROM stnivelacije s WHERE s.idNivelacije = n.id) AS razMPVrednosti,
       (SELECT COALESCE(SUM(s.razPDV), 0) FROM stnivelacije s WHERE s.idNivelacije = n.id) AS razPDV,
       n.godina, n._brKalk, n._datumRacuna,
       COALESCE(k.idMagacina, n.idMagacina) AS idMagacina
FROM nivelacije n
LEFT JOIN kalkulacije k ON k.id = n._brKalk;

-- Levelling items with the article. #0 = item id.
CREATE VIEW stnivelacijeview AS
SELECT s.id, s.idNivelacije, s.idArt, a.id AS sifraArtikla, a.naziv, a.jm,
       s.porStopa, s.kolicina, s.stCena, s.stPDV, s.stMPVrednost, s.nMPCena, s.nPDV, s.nMPVrednost,
       s.razMPVrednosti, s.razPDV
FROM stnivelacije s
LEFT JOIN artikli a ON a._unID = s.idArt;

-- ------------------------------------------------------------------------------------------------
-- Views: partners, work orders, invoices
-- ------------------------------------------------------------------------------------------------

CREATE VIEW ppview AS
SELECT pp.id, pp.nazivfirme, pp.pib, pp.maticniBroj, pp.adresa, pp.ptt, pp.NazivMesta, pp.email_adresa, pp.pravnoLice
FROM pp;

-- Work orders with partner, vehicle and the totals of their items.
CREATE VIEW rnview AS
SELECT r.id, r.brojRN, r.datumNaloga, r.idPP, pp.nazivfirme, pp.pib, pp.maticniBroj, pp.adresa,
       pp.ptt AS t_PTT, pp.NazivMesta AS t_NazivMesta,
       r.idMag, r.stanjeNaloga, r.status,
       r.idMarke, mv.naziv AS markaNaziv, r.tipVozila, tv.naziv AS tipNaziv,
       r.reg, r.vozac, r.brojMotora, r.brojSasije, r.km, r.gorivo,
       r.manifestacijaKvara, r.napomena_prijem, r.opis,
       (SELECT COALESCE(SUM(e.ukupno), 0) FROM rnelm e WHERE e.idRN = r.id) AS ukupno,
       (SELECT COALESCE(SUM(e.ukupnoPDV), 0) FROM rnelm e WHERE e.idRN = r.id) AS ukupnoPDV,
       (SELECT COALESCE(SUM(e.ukupnoStavka), 0) FROM rnelm e WHERE e.idRN = r.id) AS ukupnoZaNalog
FROM rn r
LEFT JOIN pp ON pp.id = r.idPP
LEFT JOIN markevozila mv ON mv.id = r.idMarke
LEFT JOIN tipovivozila tv ON tv.id = r.tipVozila;

-- Work order items with article, order and partner.
CREATE VIEW rnelmview AS
SELECT e.id, e.idRN, e.idArt, a.id AS SifraArtikla, a.naziv, a.jm,
       e.kolicina, e.cena, e.rabat, e.idPoreskeStope, e.procStope, e.ukupno, e.ukupnoPDV, e.ukupnoStavka,
       r.brojRN, r.datumNaloga, r.stanjeNaloga, r.status, r.idMag, r.idPP, pp.pib, pp.nazivfirme
FROM rnelm e
JOIN rn r ON r.id = e.idRN
LEFT JOIN artikli a ON a._unID = e.idArt
LEFT JOIN pp ON pp.id = r.idPP;

-- Invoices with partner, vehicle and the totals of their items (own items and, for an invoice of
-- several work orders, those orders' items). _datumDok = 'yyyymmdd' (monthly report). No column roba.
-- #1 brojDokumenta, #2 datumDok: the invoice grid's SelectedCells[1] and [2] (fakture.cs).
CREATE VIEW faktureview AS
SELECT f.id, f.brojDokumenta, f.datumDok, f.tipDok, f.idPP, f.idMagacin, f.id_rn,
       DATE_FORMAT(f.datumDok, '%Y%m%d') AS _datumDok,
       f.datumIzdavanja, f.datumPrometa, f.datumValute, f.mestoIzdavanja, f.napomena,
       pp.nazivfirme, pp.pib, pp.maticniBroj, pp.adresa, pp.ptt AS PTT, pp.NazivMesta, pp.email_adresa,
       f.idMarke, mv.naziv AS markaNaziv, f.tipVozila, tv.naziv AS tipNaziv,
       f.reg, f.vozac, f.brojMotora, f.brojSasije,
       (SELECT COALESCE(SUM(e.ukupno), 0) FROM elfakture e WHERE e.idFakture = f.id)
         + (SELECT COALESCE(SUM(e.ukupno), 0) FROM elzbirnefakture z JOIN rnelm e ON e.idRN = z.idRN WHERE z.idFakture = f.id) AS ukupno,
       (SELECT COALESCE(SUM(e.ukupnoPDV), 0) FROM elfakture e WHERE e.idFakture = f.id)
         + (SELECT COALESCE(SUM(e.ukupnoPDV), 0) FROM elzbirnefakture z JOIN rnelm e ON e.idRN = z.idRN WHERE z.idFakture = f.id) AS ukupnoPDV,
       (SELECT COALESCE(SUM(e.ukupnoStavka), 0) FROM elfakture e WHERE e.idFakture = f.id)
         + (SELECT COALESCE(SUM(e.ukupnoStavka), 0) FROM elzbirnefakture z JOIN rnelm e ON e.idRN = z.idRN WHERE z.idFakture = f.id) AS ukupnoDok,
       f.fiskal, f.brojFI
FROM fakture f
LEFT JOIN pp ON pp.id = f.idPP
LEFT JOIN markevozila mv ON mv.id = f.idMarke
LEFT JOIN tipovivozila tv ON tv.id = f.tipVozila;

-- Invoice items with article, invoice and partner. #1 SifraArtikla: the item grid's SelectedCells[1] (fakture.cs).
CREATE VIEW fakturestavke AS
SELECT e.id, a.id AS SifraArtikla, a.naziv, a.jm,
       e.kolicina, e.cena, e.rabat, e.procStope, e.ukupno, e.ukupnoPDV, e.ukupnoStavka,
       e.idFakture, e.idArt, e.idPoreskeStope, f.tipDok, f.brojDokumenta, f.datumDok, f.idPP, pp.pib, pp.nazivfirme
FROM elfakture e
JOIN fakture f ON f.id = e.idFakture
LEFT JOIN artikli a ON a._unID = e.idArt
LEFT JOIN pp ON pp.id = f.idPP;

-- The work orders of an invoice of several orders, with vehicle and the totals of each order.
CREATE VIEW zbirneFaktureElementiView AS
SELECT z.id, z.idFakture, z.idRN, z.brojFI, z.fiskal, r.brojRN, r.datumNaloga,
       r.reg, mv.naziv AS markaNaziv, tv.naziv AS tipNaziv, r.vozac,
       (SELECT COALESCE(SUM(e.ukupno), 0) FROM rnelm e WHERE e.idRN = z.idRN) AS ukupno,
       (SELECT COALESCE(SUM(e.ukupnoPDV), 0) FROM rnelm e WHERE e.idRN = z.idRN) AS ukupnoPDV,
       (SELECT COALESCE(SUM(e.ukupnoStavka), 0) FROM rnelm e WHERE e.idRN = z.idRN) AS ukupnoZaNalog
FROM elzbirnefakture z
JOIN rn r ON r.id = z.idRN
LEFT JOIN markevozila mv ON mv.id = r.idMarke
LEFT JOIN tipovivozila tv ON tv.id = r.tipVozila;

-- Fiscal receipts with their invoice's total, warehouse and partner (id = the invoice id, as kep._idFakture).
CREATE VIEW racuni_view AS
SELECT f.id, r.id AS idRacuna, r.datum AS __datum, r.invoiceNumber,
       (SELECT COALESCE(SUM(e.ukupnoStavka), 0) FROM elfakture e WHERE e.idFakture = f.id) AS ukupno,
       f.idMagacin AS id_magacina, f.idPP
FROM racuni r
JOIN fakture f ON f.id = r.idFakture;

-- ------------------------------------------------------------------------------------------------
-- Views: partner ledger (uplate)
-- ------------------------------------------------------------------------------------------------

-- Every posting with the partner; a posting without a due date (a payment) takes the due date of
-- the document it pays, so that it counts with it in the IOS.
CREATE VIEW uplateview AS
SELECT u.id, u.idPP, pp.pib, pp.nazivfirme, u.tip, u.idDokVeze, u.brDokVeze, u.idFakture, u.idKalkulacije,
       u.datumDokumenta, u.datumKnjizenja,
       COALESCE(u.datumDospecaObaveze,
                (SELECT MAX(d.datumDospecaObaveze) FROM uplate d
                 WHERE d.idPP = u.idPP AND d.tip = u.tip AND d.idDokVeze = u.idDokVeze)) AS datumDospecaObaveze,
       u.opisDokumenta, u.duguje, u.potrazuje, u.duguje - u.potrazuje AS saldo,
       u.napomena, u.broj_izvoda, u.datum_izvoda, u.banka
FROM uplate u
LEFT JOIN pp ON pp.id = u.idPP;

-- Analytic card: one row per posting.
CREATE VIEW uplateviewanalitika AS
SELECT u.id, u.idPP, pp.pib, pp.nazivfirme, u.tip, u.idDokVeze, u.brDokVeze,
       u.datumDokumenta, u.datumKnjizenja, u.datumDospecaObaveze, u.opisDokumenta,
       u.duguje, u.potrazuje, u.napomena
FROM uplate u
LEFT JOIN pp ON pp.id = u.idPP;

-- Synthetic card: one row per partner and document, saldo = duguje - potrazuje.
CREATE VIEW uplateviewsintetika AS
SELECT g.idPP, pp.pib, pp.nazivfirme, g.tip, g.idDokVeze, g.brDokVeze,
       g.datumDokumenta, g.datumKnjizenja, g.datumDospecaObaveze, g.opisDokumenta,
       g.duguje, g.potrazuje, g.duguje - g.potrazuje AS saldo
FROM (
  SELECT u.idPP, u.tip, u.idDokVeze, u.brDokVeze,
         MIN(u.datumDokumenta) AS datumDokumenta, MIN(u.datumKnjizenja) AS datumKnjizenja,
         MAX(u.datumDospecaObaveze) AS datumDospecaObaveze,
         SUBSTRING_INDEX(GROUP_CONCAT(u.opisDokumenta ORDER BY u.id SEPARATOR '\n'), '\n', 1) AS opisDokumenta,
         SUM(u.duguje) AS duguje, SUM(u.potrazuje) AS potrazuje
  FROM uplate u
  GROUP BY u.idPP, u.tip, u.idDokVeze, u.brDokVeze
) g
LEFT JOIN pp ON pp.id = g.idPP;

-- Balance per partner: saldo = duguje - potrazuje (negative: the partner owes).
CREATE VIEW uplate_zbirno_stanje AS
SELECT u.idPP, SUM(u.duguje) AS duguje, SUM(u.potrazuje) AS potrazuje, SUM(u.duguje) - SUM(u.potrazuje) AS saldo
FROM uplate u
GROUP BY u.idPP;

-- ------------------------------------------------------------------------------------------------
-- Shipped rows
-- ------------------------------------------------------------------------------------------------

-- VAT rates offered for articles; t_id is the index the code uses (arrays of 10, fiscal group t_id-1).
INSERT INTO poreskestope (t_id, t_name, t_proc, t_allowed) VALUES
  (1, 'Opšta stopa', 20, 'Y'),
  (2, 'Posebna stopa', 10, 'Y'),
  (3, 'Bez PDV-a', 0, 'Y');

-- The main warehouse: invoices, work orders and levellings, which choose none, are booked into warehouse 1.
INSERT INTO mag (id, naziv) VALUES (1, 'Glavni magacin');

-- The settings row (controlPanel, fiscal numbering).
INSERT INTO `system` (activeProcessName, activeProcessPath, brojFI) VALUES ('', '', '0');
