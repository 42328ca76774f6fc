-- Seed of the SQL Server stand-in: a report copy of the demo Subiekt GT database (same company NIP), for the
-- report-server option; plainest form, in SQLite's dialect.
CREATE TABLE extended_properties (name TEXT, value TEXT);
INSERT INTO extended_properties VALUES ('inspdm', '1.0');

CREATE TABLE sl_Wojewodztwo (woj_Id INTEGER PRIMARY KEY, woj_Nazwa TEXT);
INSERT INTO sl_Wojewodztwo VALUES (1, 'mazowieckie'), (2, 'małopolskie'), (3, 'pomorskie');
CREATE TABLE sl_Panstwo (pa_Id INTEGER PRIMARY KEY, pa_Nazwa TEXT);
INSERT INTO sl_Panstwo VALUES (1, 'Polska'), (2, 'Niemcy');
CREATE TABLE sl_Region (reg_Id INTEGER PRIMARY KEY, reg_Nazwa TEXT);
INSERT INTO sl_Region VALUES (1, 'Centrum'), (2, 'Południe'), (3, 'Północ');
CREATE TABLE sl_GrupaKh (grk_Id INTEGER PRIMARY KEY, grk_Nazwa TEXT);
INSERT INTO sl_GrupaKh VALUES (1, 'Hurt'), (2, 'Detal'), (3, 'Dostawcy');
CREATE TABLE sl_Branza (bra_Id INTEGER PRIMARY KEY, bra_Nazwa TEXT);
INSERT INTO sl_Branza VALUES (1, 'Budownictwo'), (2, 'Handel');
CREATE TABLE sl_Kategoria (kat_Id INTEGER PRIMARY KEY, kat_Nazwa TEXT);
INSERT INTO sl_Kategoria VALUES (1, 'Sprzedaż'), (2, 'Zakup'), (3, 'Magazyn');
CREATE TABLE sl_GrupaTw (grt_Id INTEGER PRIMARY KEY, grt_Nazwa TEXT);
INSERT INTO sl_GrupaTw VALUES (1, 'Narzędzia'), (2, 'Materiały');
CREATE TABLE sl_Magazyn (mag_Id INTEGER PRIMARY KEY, mag_Symbol TEXT, mag_Nazwa TEXT);
INSERT INTO sl_Magazyn VALUES (1, 'MAG', 'Magazyn główny'), (2, 'MAG2', 'Magazyn Kraków');
CREATE TABLE sl_StawkaVAT (vat_Id INTEGER PRIMARY KEY, vat_Nazwa TEXT, vat_Stawka REAL);
INSERT INTO sl_StawkaVAT VALUES (1, '23%', 23), (2, '8%', 8);
CREATE TABLE pd_Uzytkownik (uz_Id INTEGER PRIMARY KEY, uz_Nazwisko TEXT, uz_Imie TEXT);
INSERT INTO pd_Uzytkownik VALUES (1, 'Nowak', 'Anna'), (2, 'Kowalski', 'Jan');
CREATE TABLE pd_UzytkownikMagazyn (um_UzytkownikId INTEGER, um_MagazynId INTEGER);
INSERT INTO pd_UzytkownikMagazyn VALUES (1, 1), (1, 2), (2, 2);

CREATE TABLE kh__Kontrahent (kh_Id INTEGER PRIMARY KEY, kh_Symbol TEXT, kh_IdGrupa INTEGER, kh_IdBranza INTEGER, kh_IdRegion INTEGER, kh_IdOpiekun INTEGER);
INSERT INTO kh__Kontrahent VALUES
 (1, 'BUDMAX', 1, 1, 1, 1), (2, 'KOWALSKI', 2, 2, 2, 2), (3, 'NARZEDZIA-PL', 3, 2, 3, 1), (4, 'STAL-SA', 3, 1, 2, 2);
CREATE TABLE adr__Ewid (adr_Id INTEGER PRIMARY KEY, adr_IdObiektu INTEGER, adr_TypAdresu INTEGER, adr_Nazwa TEXT, adr_Miejscowosc TEXT, adr_IdWojewodztwo INTEGER, adr_IdPanstwo INTEGER, adr_NIP TEXT);
INSERT INTO adr__Ewid VALUES
 (1, 1, 1, 'Budmax Sp. z o.o.', 'Warszawa', 1, 1, '525-100-20-30'),
 (2, 2, 1, 'Jan Kowalski Handel', 'Kraków', 2, 1, '676-200-11-22'),
 (3, 3, 1, 'Narzędzia Polska S.A.', 'Gdańsk', 3, 1, '583-300-44-55'),
 (4, 4, 1, 'Stal S.A.', 'Katowice', 2, 2, 'DE123456789'),
 (100, 1, 8, 'Demo Firma Sp. z o.o.', 'Warszawa', 1, 1, '521-123-45-67');

CREATE TABLE tw__Towar (tw_Id INTEGER PRIMARY KEY, tw_Symbol TEXT, tw_Nazwa TEXT, tw_Opis TEXT, tw_IdGrupa INTEGER, tw_IdProducenta INTEGER, tw_DostSymbol TEXT, tw_JednMiary TEXT);
INSERT INTO tw__Towar VALUES
 (1, 'MLOT-01', 'Młotek 500 g', 'Młotek stalowy z trzonkiem', 1, 3, 'N-MLT500', 'szt'),
 (2, 'WKR-10', 'Wkrętarka 18V', 'Wkrętarka akumulatorowa', 1, 3, 'N-WKR18', 'szt'),
 (3, 'CEM-25', 'Cement 25 kg', 'Cement portlandzki', 2, 4, 'S-CEM25', 'kg'),
 (4, 'PRT-12', 'Pręt stalowy 12 mm', 'Pręt żebrowany', 2, 4, 'S-PR12', 'm');
CREATE TABLE tw_JednMiary (jm_IdTowar INTEGER, jm_Id TEXT, jm_Przelicznik REAL);
INSERT INTO tw_JednMiary VALUES (1, 'szt', 1), (2, 'szt', 1), (3, 'kg', 1), (3, 'worek', 25), (4, 'm', 1), (4, 'sztanga', 6);

CREATE TABLE dok__Dokument (dok_Id INTEGER PRIMARY KEY, dok_Typ INTEGER, dok_NrPelny TEXT, dok_NrPelnyOryg TEXT, dok_NrRoz TEXT, dok_Podtytul TEXT,
 dok_DataWyst TEXT, dok_PlatnikId INTEGER, dok_OdbiorcaId INTEGER, dok_MagId INTEGER, dok_Wystawil TEXT, dok_KatId INTEGER, dok_Status INTEGER, dok_DoDokId INTEGER);
INSERT INTO dok__Dokument VALUES
 (1, 16, 'ZK 1/2026', 'ZAM/BUD/01', '', 'Zamówienie budowy', '2026-01-05', 1, 1, 1, 'Anna Nowak', 1, 8, NULL),
 (2, 16, 'ZK 2/2026', 'ZAM/KOW/07', '', '', '2026-02-03', 2, 2, 2, 'Jan Kowalski', 1, 5, NULL),
 (3, 16, 'ZK 3/2026', '', '', '', '2026-03-12', 1, 2, 1, 'Anna Nowak', 1, 7, NULL),
 (4, 16, 'ZK 4/2026', '', '', '', '2026-12-02', 2, 2, 2, 'Jan Kowalski', 1, 2, NULL),
 (10, 2, 'FS 1/2026', '', '', 'Dostawa', '2026-01-10', 1, 1, 1, 'Anna Nowak', 1, 0, 1),
 (11, 2, 'FS 2/2026', '', '', '', '2026-02-14', 2, 2, 2, 'Jan Kowalski', 1, 0, 2),
 (12, 21, 'PA 1/2026', '', '', '', '2026-03-20', 2, 2, 1, 'Anna Nowak', 1, 0, NULL),
 (13, 2, 'FS 3/2026', '', '', '', '2026-12-03', 1, 2, 2, 'Jan Kowalski', 1, 0, 3),
 (20, 1, 'FZ 1/2026', 'F/2026/0101', '', '', '2026-01-08', 3, 3, 1, 'Anna Nowak', 2, 0, NULL),
 (21, 1, 'FZ 2/2026', 'F/2026/0217', '', '', '2026-02-17', 4, 4, 2, 'Jan Kowalski', 2, 0, NULL),
 (22, 1, 'FZ 3/2026', 'F/2026/1204', '', '', '2026-12-04', 3, 3, 1, 'Anna Nowak', 2, 0, NULL),
 (30, 10, 'PZ 1/2026', '', '', '', '2026-01-08', 3, 3, 1, 'Anna Nowak', 3, 0, NULL),
 (31, 10, 'PZ 2/2026', '', '', '', '2026-02-17', 4, 4, 2, 'Jan Kowalski', 3, 0, NULL),
 (32, 12, 'PW 1/2026', '', '', 'Przyjęcie z produkcji', '2026-03-02', NULL, NULL, 1, 'Anna Nowak', 3, 0, NULL),
 (33, 9, 'MM 1/2026', '', '', 'Przesunięcie', '2026-03-15', NULL, NULL, 2, 'Jan Kowalski', 3, 0, NULL),
 (34, 35, 'ZPZ 1/2026', '', '', '', '2026-12-04', 3, 3, 1, 'Anna Nowak', 3, 0, NULL),
 (40, 11, 'WZ 1/2026', '', '', '', '2026-01-10', 1, 1, 1, 'Anna Nowak', 3, 0, NULL),
 (41, 11, 'WZ 2/2026', '', '', '', '2026-02-14', 2, 2, 2, 'Jan Kowalski', 3, 0, NULL),
 (42, 13, 'RW 1/2026', '', '', 'Zużycie własne', '2026-03-05', NULL, NULL, 1, 'Anna Nowak', 3, 0, NULL),
 (43, 9, 'MM 2/2026', '', '', '', '2026-03-15', NULL, NULL, 1, 'Jan Kowalski', 3, 0, NULL),
 (44, 36, 'ZWZ 1/2026', '', '', '', '2026-12-03', 1, 2, 2, 'Jan Kowalski', 3, 0, NULL);

CREATE TABLE dok_Pozycja (ob_Id INTEGER PRIMARY KEY, ob_DokHanId INTEGER, ob_TowId INTEGER, ob_Ilosc REAL, ob_Jm TEXT, ob_IloscMag REAL, ob_Rabat REAL,
 ob_CenaNetto REAL, ob_CenaBrutto REAL, ob_WartNetto REAL, ob_WartBrutto REAL, ob_WartMag REAL, ob_VatId INTEGER);
INSERT INTO dok_Pozycja VALUES
 (1, 1, 1, 10, 'szt', 10, 0, 40, 49.2, 400, 492, 250, 1),
 (2, 1, 3, 20, 'worek', 500, 5, 30, 32.4, 570, 615.6, 400, 2),
 (3, 2, 2, 2, 'szt', 2, 0, 350, 430.5, 700, 861, 500, 1),
 (4, 3, 4, 5, 'sztanga', 30, 10, 60, 73.8, 270, 332.1, 180, 1),
 (5, 4, 1, 3, 'szt', 3, 0, 40, 49.2, 120, 147.6, 75, 1),
 (10, 10, 1, 10, 'szt', 10, 0, 40, 49.2, 400, 492, 250, 1),
 (11, 10, 3, 20, 'worek', 500, 5, 30, 32.4, 570, 615.6, 400, 2),
 (12, 11, 2, 2, 'szt', 2, 0, 350, 430.5, 700, 861, 500, 1),
 (13, 12, 1, 1, 'szt', 1, 10, 40, 49.2, 36, 44.28, 25, 1),
 (14, 12, 1, 1, 'szt', 1, 0, 40, 49.2, 40, 49.2, 25, 1),
 (15, 13, 4, 5, 'sztanga', 30, 10, 60, 73.8, 270, 332.1, 180, 1),
 (20, 20, 1, 50, 'szt', 50, 0, 25, 30.75, 1250, 1537.5, 1250, 1),
 (21, 20, 2, 10, 'szt', 10, 5, 250, 307.5, 2375, 2921.25, 2375, 1),
 (22, 21, 3, 100, 'worek', 2500, 0, 16, 17.28, 1600, 1728, 1600, 2),
 (23, 22, 4, 40, 'sztanga', 240, 0, 36, 44.28, 1440, 1771.2, 1440, 1),
 (30, 30, 1, 50, 'szt', 50, 0, 25, 30.75, 1250, 1537.5, 1250, 1),
 (31, 31, 3, 100, 'worek', 2500, 0, 16, 17.28, 1600, 1728, 1600, 2),
 (32, 32, 2, 5, 'szt', 5, 0, 250, 307.5, 1250, 1537.5, 1250, 1),
 (33, 33, 4, 10, 'sztanga', 60, 0, 36, 44.28, 360, 442.8, 360, 1),
 (34, 34, 4, 20, 'sztanga', 120, 0, 36, 44.28, 720, 885.6, 720, 1),
 (40, 40, 1, 10, 'szt', 10, 0, 40, 49.2, 400, 492, 250, 1),
 (41, 40, 3, 20, 'worek', 500, 0, 30, 32.4, 600, 648, 400, 2),
 (42, 41, 2, 2, 'szt', 2, 0, 350, 430.5, 700, 861, 500, 1),
 (43, 42, 3, 50, 'kg', 50, 0, 0.64, 0.69, 32, 34.56, 32, 2),
 (44, 43, 4, 4, 'sztanga', 24, 0, 36, 44.28, 144, 177.12, 144, 1),
 (45, 44, 4, 5, 'sztanga', 30, 0, 60, 73.8, 300, 369, 180, 1);

CREATE TABLE tb_sgd_SubgroupDefinition (sgd_Kind NVARCHAR(1), sgd_Id INT, sgd_Name NVARCHAR(50), sgd_Status BIT, PRIMARY KEY (sgd_Kind, sgd_Id));
INSERT INTO tb_sgd_SubgroupDefinition VALUES
 ('P', 1, 'Marka', 1), ('P', 2, 'Kolor', 1), ('P', 3, '', 0), ('P', 4, '', 0), ('P', 5, '', 0),
 ('C', 1, 'Segment', 1), ('C', 2, '', 0), ('C', 3, '', 0), ('C', 4, '', 0), ('C', 5, '', 0);
CREATE TABLE tb_psg_ProductSubgroup (psg_ObjectKind NVARCHAR(1), psg_ObjectId INT, psg_SubgroupId INT, psg_Name NVARCHAR(50), psg_Description NVARCHAR(255), PRIMARY KEY (psg_ObjectKind, psg_ObjectId, psg_SubgroupId));
INSERT INTO tb_psg_ProductSubgroup VALUES
 ('P', 1, 1, 'PROFI', 'Linia profesjonalna'), ('P', 2, 1, 'PROFI', 'Linia profesjonalna'), ('P', 3, 1, 'BUD', 'Linia budowlana'), ('P', 4, 1, 'BUD', 'Linia budowlana'),
 ('P', 1, 2, 'CZ', 'Czerwony'), ('P', 2, 2, 'NB', 'Niebieski'),
 ('C', 1, 1, 'KLUCZ', 'Klient kluczowy'), ('C', 2, 1, 'STD', 'Klient standardowy');
CREATE TABLE tb_cat_Supergroup (cat_ProductId INT PRIMARY KEY, cat_Name NVARCHAR(50));
INSERT INTO tb_cat_Supergroup VALUES (1, 'Elektronarzędzia i narzędzia'), (2, 'Elektronarzędzia i narzędzia'), (3, 'Budowlanka'), (4, 'Budowlanka');
CREATE TABLE tb_dep_DepartmentData (dep_WarehouseId INT PRIMARY KEY, dep_Name NVARCHAR(50));
INSERT INTO tb_dep_DepartmentData VALUES (1, 'Oddział Warszawa'), (2, 'Oddział Kraków');
