-- The product library: SCHN_LIBRARY.sdf (Zallanex, DataFactory and MainForm) and
-- OBREBEX_LIBRARY.sdf (the editor SQLCETest), one schema and one seed. The build (Data.targets)
-- runs this script through the sqlite3 CLI into an SQLite file that the SQL CE stand-in opens.
-- Declared types matter: Mono.Data.Sqlite gives `int` as Int32 (FindBlock casts
-- (int)row["CategoryID"]), `float` as Double, `nvarchar`/`ntext` as String, `datetime` as DateTime.
--
-- The catalogue is made up (no real maker, no real reference numbers).
-- Rules the programs rely on:
--  * CategoryID is 0, 1, 2 ... without gaps (catCombo index = CategoryID; the editor's tree index
--    = ID), SubcategoryID is 0, 1 ... within its category, ProductID 0, 1 ... within its
--    subcategory; one name per ID at each level.
--  * A product's rows are its variants; they differ in Valueparam1..7 and ComboxSet narrows the
--    seven combos from left to right (an empty value leaves its combo off). Descrparam1..7 are the
--    combo labels, the same on every row of a product. No value may contain a quote (filters).
--  * RefNb "A,B" makes a kit of references A and B, each a MultiRef row (name and price there).
--  * Accessories.Compatibility is ",Product,Product," with the Product names it fits
--    (LIKE '%,<Product>,%').
--  * Prices are float (Double); the price change writes Price with net_price (MultiRef: Prize).
--  * BlockName, SymbolName, MsymbolName are CAD block files library\Prod_<CategoryID>\<name>.dwg
--    (and optional previews library\prod_<CategoryID>\<name>.wmf); empty = no such view.
--    DisplayOrder is the CAD layer (1..10, see sort.scr): higher is drawn on top.
--  * Housing = 1 marks an enclosure (the Excel export lists it apart).
--  * ID (first column) is filled in by a trigger when a row comes without one (the editor's
--    paste, the user product dialog); Date1 (last column) is stamped by the editor on save.
-- Tables are created in name order (Accessories, MultiRef, Prod): the editor's table list puts
-- Prod at index 2.
PRAGMA encoding = 'UTF-8';
BEGIN;

CREATE TABLE Accessories (
    ID            int PRIMARY KEY,
    RefNb         nvarchar(100),
    Description   nvarchar(255),
    Price         float,
    Compatibility ntext,
    BlockNameWMF  nvarchar(100),
    Date1         datetime
);
CREATE TRIGGER Accessories_id AFTER INSERT ON Accessories WHEN NEW.ID IS NULL
BEGIN
    UPDATE Accessories SET ID = (SELECT IFNULL(MAX(ID), 0) + 1 FROM Accessories) WHERE rowid = NEW.rowid;
END;

CREATE TABLE MultiRef (
    ID    int PRIMARY KEY,
    RefNb nvarchar(100),
    Name  nvarchar(255),
    Price float,
    Prize float,
    Date1 datetime
);
CREATE TRIGGER MultiRef_id AFTER INSERT ON MultiRef WHEN NEW.ID IS NULL
BEGIN
    UPDATE MultiRef SET ID = (SELECT IFNULL(MAX(ID), 0) + 1 FROM MultiRef) WHERE rowid = NEW.rowid;
END;

-- ID, then the 31 columns in the order of the editor's import (InsertFromFile), then net_price,
-- then Date1.
CREATE TABLE Prod (
    ID            int PRIMARY KEY,
    CategoryID    int,
    Category      nvarchar(100),
    SubcategoryID int,
    Subcategory   nvarchar(100),
    ProductID     int,
    Product       nvarchar(100),
    RefNb         nvarchar(100),
    Description   nvarchar(255),
    Descrparam1   nvarchar(50),
    Valueparam1   nvarchar(50),
    Descrparam2   nvarchar(50),
    Valueparam2   nvarchar(50),
    Descrparam3   nvarchar(50),
    Valueparam3   nvarchar(50),
    Descrparam4   nvarchar(50),
    Valueparam4   nvarchar(50),
    Descrparam5   nvarchar(50),
    Valueparam5   nvarchar(50),
    Descrparam6   nvarchar(50),
    Valueparam6   nvarchar(50),
    Descrparam7   nvarchar(50),
    Valueparam7   nvarchar(50),
    Note1         ntext,
    Note2         ntext,
    Price         float,
    DisplayOrder  int,
    Designation   nvarchar(20),
    BlockName     nvarchar(100),
    SymbolName    nvarchar(100),
    MsymbolName   nvarchar(100),
    Housing       int,
    net_price     float,
    Date1         datetime
);
CREATE TRIGGER Prod_id AFTER INSERT ON Prod WHEN NEW.ID IS NULL
BEGIN
    UPDATE Prod SET ID = (SELECT IFNULL(MAX(ID), 0) + 1 FROM Prod) WHERE rowid = NEW.rowid;
END;

-- ---------------------------------------------------------------------------------------------
-- Seed. Written as two scratch tables (gone when the script ends): one line per product (what
-- all its rows share) and one line per variant; the INSERT at the end joins them into Prod.
CREATE TEMP TABLE product (
    K, CategoryID, Category, SubcategoryID, Subcategory, ProductID, Product,
    Descrparam1, Descrparam2, Descrparam3, Descrparam4, Descrparam5, Descrparam6, Descrparam7,
    Note1, Note2, DisplayOrder, Designation, Housing
);
CREATE TEMP TABLE variant (
    K, RefNb, Description,
    Valueparam1, Valueparam2, Valueparam3, Valueparam4, Valueparam5, Valueparam6, Valueparam7,
    Price, BlockName, SymbolName, MsymbolName
);

-- Category 0: modular devices ------------------------------------------------------------------
INSERT INTO product VALUES ('S', 0, 'Aparatura modułowa', 0, 'Wyłączniki nadprądowe', 0, 'Wyłącznik nadprądowy ZX-S',
    'Liczba biegunów', 'Charakterystyka', 'Prąd znamionowy', 'Zdolność zwarciowa', '', '', '',
    'Seria ZX-S: wyłączniki nadprądowe do instalacji mieszkaniowych.', 'Montaż na szynie TH35, 1 moduł na biegun.', 5, 'Q', 0);
INSERT INTO variant VALUES ('S', 'ZX-1101', 'Wyłącznik nadprądowy ZX-S 1P B10', '1P', 'B', '10 A', '6 kA', '', '', '', 18.50, 'zx_s_1p_view', 'zx_s_1p_sym', 'zx_s_1p_msym');
INSERT INTO variant VALUES ('S', 'ZX-1102', 'Wyłącznik nadprądowy ZX-S 1P B16', '1P', 'B', '16 A', '6 kA', '', '', '', 19.20, 'zx_s_1p_view', 'zx_s_1p_sym', 'zx_s_1p_msym');
INSERT INTO variant VALUES ('S', 'ZX-1103', 'Wyłącznik nadprądowy ZX-S 1P C10', '1P', 'C', '10 A', '6 kA', '', '', '', 19.90, 'zx_s_1p_view', 'zx_s_1p_sym', 'zx_s_1p_msym');
INSERT INTO variant VALUES ('S', 'ZX-1104', 'Wyłącznik nadprądowy ZX-S 1P C16', '1P', 'C', '16 A', '6 kA', '', '', '', 20.60, 'zx_s_1p_view', 'zx_s_1p_sym', 'zx_s_1p_msym');
INSERT INTO variant VALUES ('S', 'ZX-1105', 'Wyłącznik nadprądowy ZX-S 3P B16', '3P', 'B', '16 A', '6 kA', '', '', '', 68.00, 'zx_s_3p_view', 'zx_s_3p_sym', 'zx_s_3p_msym');
INSERT INTO variant VALUES ('S', 'ZX-1106', 'Wyłącznik nadprądowy ZX-S 3P C16', '3P', 'C', '16 A', '6 kA', '', '', '', 71.40, 'zx_s_3p_view', 'zx_s_3p_sym', 'zx_s_3p_msym');
INSERT INTO variant VALUES ('S', 'ZX-1107', 'Wyłącznik nadprądowy ZX-S 3P C25', '3P', 'C', '25 A', '6 kA', '', '', '', 76.90, 'zx_s_3p_view', 'zx_s_3p_sym', 'zx_s_3p_msym');

INSERT INTO product VALUES ('SH', 0, 'Aparatura modułowa', 0, 'Wyłączniki nadprądowe', 1, 'Wyłącznik nadprądowy ZX-SH',
    'Liczba biegunów', 'Charakterystyka', 'Prąd znamionowy', 'Zdolność zwarciowa', '', '', '',
    'Seria ZX-SH: podwyższona zdolność zwarciowa.', 'Montaż na szynie TH35, 1 moduł na biegun.', 5, 'Q', 0);
INSERT INTO variant VALUES ('SH', 'ZX-1151', 'Wyłącznik nadprądowy ZX-SH 1P C16', '1P', 'C', '16 A', '10 kA', '', '', '', 34.80, 'zx_s_1p_view', 'zx_s_1p_sym', 'zx_s_1p_msym');
INSERT INTO variant VALUES ('SH', 'ZX-1152', 'Wyłącznik nadprądowy ZX-SH 3P C32', '3P', 'C', '32 A', '10 kA', '', '', '', 118.00, 'zx_s_3p_view', 'zx_s_3p_sym', 'zx_s_3p_msym');

INSERT INTO product VALUES ('R', 0, 'Aparatura modułowa', 1, 'Wyłączniki różnicowoprądowe', 0, 'Wyłącznik różnicowoprądowy ZX-R',
    'Liczba biegunów', 'Prąd znamionowy', 'Prąd różnicowy', 'Typ', '', '', '',
    'Seria ZX-R: ochrona przed porażeniem i pożarem.', 'Przycisk testu na froncie; sprawdzać co miesiąc.', 5, 'F', 0);
INSERT INTO variant VALUES ('R', 'ZX-1201', 'Wyłącznik różnicowoprądowy ZX-R 2P 25A 30mA AC', '2P', '25 A', '30 mA', 'AC', '', '', '', 89.00, 'zx_r_2p_view', 'zx_r_2p_sym', 'zx_r_2p_msym');
INSERT INTO variant VALUES ('R', 'ZX-1202', 'Wyłącznik różnicowoprądowy ZX-R 2P 25A 30mA A', '2P', '25 A', '30 mA', 'A', '', '', '', 119.00, 'zx_r_2p_view', 'zx_r_2p_sym', 'zx_r_2p_msym');
INSERT INTO variant VALUES ('R', 'ZX-1203', 'Wyłącznik różnicowoprądowy ZX-R 2P 40A 30mA AC', '2P', '40 A', '30 mA', 'AC', '', '', '', 94.00, 'zx_r_2p_view', 'zx_r_2p_sym', 'zx_r_2p_msym');
INSERT INTO variant VALUES ('R', 'ZX-1204', 'Wyłącznik różnicowoprądowy ZX-R 4P 25A 30mA AC', '4P', '25 A', '30 mA', 'AC', '', '', '', 139.00, 'zx_r_4p_view', 'zx_r_4p_sym', 'zx_r_4p_msym');
INSERT INTO variant VALUES ('R', 'ZX-1205', 'Wyłącznik różnicowoprądowy ZX-R 4P 40A 30mA A', '4P', '40 A', '30 mA', 'A', '', '', '', 189.00, 'zx_r_4p_view', 'zx_r_4p_sym', 'zx_r_4p_msym');
INSERT INTO variant VALUES ('R', 'ZX-1206', 'Wyłącznik różnicowoprądowy ZX-R 4P 40A 300mA AC', '4P', '40 A', '300 mA', 'AC', '', '', '', 162.00, 'zx_r_4p_view', 'zx_r_4p_sym', 'zx_r_4p_msym');

INSERT INTO product VALUES ('I', 0, 'Aparatura modułowa', 2, 'Rozłączniki izolacyjne', 0, 'Rozłącznik izolacyjny ZX-I',
    'Liczba biegunów', 'Prąd znamionowy', '', '', '', '', '',
    'Seria ZX-I: rozłączniki główne rozdzielnic.', '', 5, 'Q', 0);
INSERT INTO variant VALUES ('I', 'ZX-1301', 'Rozłącznik izolacyjny ZX-I 1P 40A', '1P', '40 A', '', '', '', '', '', 24.00, 'zx_i_view', 'zx_i_sym', '');
INSERT INTO variant VALUES ('I', 'ZX-1302', 'Rozłącznik izolacyjny ZX-I 3P 40A', '3P', '40 A', '', '', '', '', '', 58.00, 'zx_i_view', 'zx_i_sym', '');
INSERT INTO variant VALUES ('I', 'ZX-1303', 'Rozłącznik izolacyjny ZX-I 3P 63A', '3P', '63 A', '', '', '', '', '', 66.00, 'zx_i_view', 'zx_i_sym', '');
INSERT INTO variant VALUES ('I', 'ZX-1304', 'Rozłącznik izolacyjny ZX-I 3P 100A', '3P', '100 A', '', '', '', '', '', 92.00, 'zx_i_view', 'zx_i_sym', '');

-- Category 1: enclosures and terminals ----------------------------------------------------------
INSERT INTO product VALUES ('E', 1, 'Obudowy i osprzęt', 0, 'Obudowy natynkowe', 0, 'Obudowa modułowa ZX-E',
    'Liczba rzędów', 'Moduły w rzędzie', 'Stopień ochrony', 'Drzwi', '', '', '',
    'Obudowa natynkowa z szynami TH35.', 'Wymiary zależą od liczby rzędów.', 1, '', 1);
INSERT INTO variant VALUES ('E', 'ZX-2101', 'Obudowa modułowa ZX-E 1x12 IP40', '1', '12', 'IP40', 'pełne', '', '', '', 79.00, 'zx_e_1_view', '', '');
INSERT INTO variant VALUES ('E', 'ZX-2102', 'Obudowa modułowa ZX-E 1x12 IP65', '1', '12', 'IP65', 'transparentne', '', '', '', 129.00, 'zx_e_1_view', '', '');
INSERT INTO variant VALUES ('E', 'ZX-2103', 'Obudowa modułowa ZX-E 2x12 IP40', '2', '12', 'IP40', 'pełne', '', '', '', 139.00, 'zx_e_2_view', '', '');
INSERT INTO variant VALUES ('E', 'ZX-2104', 'Obudowa modułowa ZX-E 2x18 IP40', '2', '18', 'IP40', 'transparentne', '', '', '', 179.00, 'zx_e_2_view', '', '');
INSERT INTO variant VALUES ('E', 'ZX-2105', 'Obudowa modułowa ZX-E 3x18 IP65', '3', '18', 'IP65', 'transparentne', '', '', '', 289.00, 'zx_e_3_view', '', '');

INSERT INTO product VALUES ('N', 1, 'Obudowy i osprzęt', 1, 'Listwy zaciskowe', 0, 'Listwa zaciskowa ZX-N',
    'Rodzaj', 'Liczba zacisków', '', '', '', '', '',
    'Listwy N i PE do obudów ZX-E.', '', 3, 'X', 0);
INSERT INTO variant VALUES ('N', 'ZX-2201', 'Listwa zaciskowa ZX-N N 7 zacisków', 'N', '7', '', '', '', '', '', 12.00, 'zx_n_view', 'zx_n_sym', '');
INSERT INTO variant VALUES ('N', 'ZX-2202', 'Listwa zaciskowa ZX-N N 12 zacisków', 'N', '12', '', '', '', '', '', 16.50, 'zx_n_view', 'zx_n_sym', '');
INSERT INTO variant VALUES ('N', 'ZX-2203', 'Listwa zaciskowa ZX-N PE 7 zacisków', 'PE', '7', '', '', '', '', '', 12.00, 'zx_n_view', 'zx_n_sym', '');
INSERT INTO variant VALUES ('N', 'ZX-2204', 'Listwa zaciskowa ZX-N PE 12 zacisków', 'PE', '12', '', '', '', '', '', 16.50, 'zx_n_view', 'zx_n_sym', '');

-- Category 2: control and signalling ------------------------------------------------------------
INSERT INTO product VALUES ('K', 2, 'Sterowanie i sygnalizacja', 0, 'Styczniki modułowe', 0, 'Stycznik modułowy ZX-K',
    'Prąd znamionowy', 'Styki', 'Napięcie cewki', '', '', '', '',
    'Seria ZX-K: styczniki do sterowania oświetleniem i ogrzewaniem.', 'Praca cicha, bez brzęczenia cewki.', 5, 'K', 0);
INSERT INTO variant VALUES ('K', 'ZX-3101', 'Stycznik modułowy ZX-K 20A 2NO 230V AC', '20 A', '2NO', '230 V AC', '', '', '', '', 64.00, 'zx_k_2m_view', 'zx_k_sym', 'zx_k_msym');
INSERT INTO variant VALUES ('K', 'ZX-3102', 'Stycznik modułowy ZX-K 20A 2NO 24V AC', '20 A', '2NO', '24 V AC', '', '', '', '', 66.00, 'zx_k_2m_view', 'zx_k_sym', 'zx_k_msym');
INSERT INTO variant VALUES ('K', 'ZX-3103', 'Stycznik modułowy ZX-K 25A 4NO 230V AC', '25 A', '4NO', '230 V AC', '', '', '', '', 92.00, 'zx_k_2m_view', 'zx_k_sym', 'zx_k_msym');
INSERT INTO variant VALUES ('K', 'ZX-3104', 'Stycznik modułowy ZX-K 25A 2NO+2NC 230V AC', '25 A', '2NO+2NC', '230 V AC', '', '', '', '', 95.00, 'zx_k_2m_view', 'zx_k_sym', 'zx_k_msym');
INSERT INTO variant VALUES ('K', 'ZX-3105', 'Stycznik modułowy ZX-K 40A 4NO 230V AC', '40 A', '4NO', '230 V AC', '', '', '', '', 148.00, 'zx_k_3m_view', 'zx_k_sym', 'zx_k_msym');

INSERT INTO product VALUES ('L', 2, 'Sterowanie i sygnalizacja', 1, 'Lampki i przyciski', 0, 'Lampka sygnalizacyjna ZX-L',
    'Kolor', 'Napięcie', '', '', '', '', '',
    'Lampki LED, 1 moduł.', '', 7, 'H', 0);
INSERT INTO variant VALUES ('L', 'ZX-3201', 'Lampka sygnalizacyjna ZX-L czerwona 230V AC', 'czerwona', '230 V AC', '', '', '', '', '', 21.00, 'zx_l_view', 'zx_l_sym', 'zx_l_msym');
INSERT INTO variant VALUES ('L', 'ZX-3202', 'Lampka sygnalizacyjna ZX-L zielona 230V AC', 'zielona', '230 V AC', '', '', '', '', '', 21.00, 'zx_l_view', 'zx_l_sym', 'zx_l_msym');
INSERT INTO variant VALUES ('L', 'ZX-3203', 'Lampka sygnalizacyjna ZX-L żółta 230V AC', 'żółta', '230 V AC', '', '', '', '', '', 21.00, 'zx_l_view', 'zx_l_sym', 'zx_l_msym');
INSERT INTO variant VALUES ('L', 'ZX-3204', 'Lampka sygnalizacyjna ZX-L czerwona 24V AC/DC', 'czerwona', '24 V AC/DC', '', '', '', '', '', 23.00, 'zx_l_view', 'zx_l_sym', 'zx_l_msym');
INSERT INTO variant VALUES ('L', 'ZX-3205', 'Lampka sygnalizacyjna ZX-L zielona 24V AC/DC', 'zielona', '24 V AC/DC', '', '', '', '', '', 23.00, 'zx_l_view', 'zx_l_sym', 'zx_l_msym');

-- A kit: each variant is an operator plus a contact block, two references (MultiRef rows below).
INSERT INTO product VALUES ('P', 2, 'Sterowanie i sygnalizacja', 1, 'Lampki i przyciski', 1, 'Przycisk sterowniczy ZX-P',
    'Kolor', 'Styki', '', '', '', '', '',
    'Zestaw: napęd przycisku i blok styków.', 'Ceny składników w tabeli MultiRef.', 7, 'S', 0);
INSERT INTO variant VALUES ('P', 'ZX-3301,ZX-3311', 'Przycisk sterowniczy ZX-P zielony 1NO', 'zielony', '1NO', '', '', '', '', '', 21.30, 'zx_p_view', 'zx_p_sym', 'zx_p_msym');
INSERT INTO variant VALUES ('P', 'ZX-3301,ZX-3312', 'Przycisk sterowniczy ZX-P zielony 1NC', 'zielony', '1NC', '', '', '', '', '', 21.70, 'zx_p_view', 'zx_p_sym', 'zx_p_msym');
INSERT INTO variant VALUES ('P', 'ZX-3302,ZX-3312', 'Przycisk sterowniczy ZX-P czerwony 1NC', 'czerwony', '1NC', '', '', '', '', '', 21.70, 'zx_p_view', 'zx_p_sym', 'zx_p_msym');

INSERT INTO Prod (CategoryID, Category, SubcategoryID, Subcategory, ProductID, Product, RefNb, Description,
                  Descrparam1, Valueparam1, Descrparam2, Valueparam2, Descrparam3, Valueparam3, Descrparam4, Valueparam4,
                  Descrparam5, Valueparam5, Descrparam6, Valueparam6, Descrparam7, Valueparam7, Note1, Note2,
                  Price, DisplayOrder, Designation, BlockName, SymbolName, MsymbolName, Housing, net_price, Date1)
SELECT p.CategoryID, p.Category, p.SubcategoryID, p.Subcategory, p.ProductID, p.Product, v.RefNb, v.Description,
       p.Descrparam1, v.Valueparam1, p.Descrparam2, v.Valueparam2, p.Descrparam3, v.Valueparam3, p.Descrparam4, v.Valueparam4,
       p.Descrparam5, v.Valueparam5, p.Descrparam6, v.Valueparam6, p.Descrparam7, v.Valueparam7, p.Note1, p.Note2,
       v.Price, p.DisplayOrder, p.Designation, v.BlockName, v.SymbolName, v.MsymbolName, p.Housing, v.Price, '2024-01-02 08:00:00'
FROM product p JOIN variant v ON v.K = p.K
ORDER BY p.CategoryID, p.SubcategoryID, p.ProductID, v.rowid;

DROP TABLE product;
DROP TABLE variant;

-- The references of the kit above.
INSERT INTO MultiRef (RefNb, Name, Price, Prize, Date1) VALUES ('ZX-3301', 'Napęd przycisku ZX-P zielony', 14.50, 14.50, '2024-01-02 08:00:00');
INSERT INTO MultiRef (RefNb, Name, Price, Prize, Date1) VALUES ('ZX-3302', 'Napęd przycisku ZX-P czerwony', 14.50, 14.50, '2024-01-02 08:00:00');
INSERT INTO MultiRef (RefNb, Name, Price, Prize, Date1) VALUES ('ZX-3311', 'Blok styków ZX-P 1NO', 6.80, 6.80, '2024-01-02 08:00:00');
INSERT INTO MultiRef (RefNb, Name, Price, Prize, Date1) VALUES ('ZX-3312', 'Blok styków ZX-P 1NC', 7.20, 7.20, '2024-01-02 08:00:00');

INSERT INTO Accessories (RefNb, Description, Price, Compatibility, BlockNameWMF, Date1) VALUES
    ('ZX-9001', 'Styk pomocniczy 1NO+1NC', 24.00, ',Wyłącznik nadprądowy ZX-S,Wyłącznik nadprądowy ZX-SH,Wyłącznik różnicowoprądowy ZX-R,Rozłącznik izolacyjny ZX-I,', 'zx_9001_view', '2024-01-02 08:00:00');
INSERT INTO Accessories (RefNb, Description, Price, Compatibility, BlockNameWMF, Date1) VALUES
    ('ZX-9002', 'Wyzwalacz wzrostowy 230V AC', 52.00, ',Wyłącznik nadprądowy ZX-S,Wyłącznik nadprądowy ZX-SH,', 'zx_9002_view', '2024-01-02 08:00:00');
INSERT INTO Accessories (RefNb, Description, Price, Compatibility, BlockNameWMF, Date1) VALUES
    ('ZX-9003', 'Blokada kłódkowa', 9.50, ',Wyłącznik nadprądowy ZX-S,Rozłącznik izolacyjny ZX-I,', 'zx_9003_view', '2024-01-02 08:00:00');
INSERT INTO Accessories (RefNb, Description, Price, Compatibility, BlockNameWMF, Date1) VALUES
    ('ZX-9004', 'Zestaw szyn N/PE do obudowy', 18.00, ',Obudowa modułowa ZX-E,', 'zx_9004_view', '2024-01-02 08:00:00');
INSERT INTO Accessories (RefNb, Description, Price, Compatibility, BlockNameWMF, Date1) VALUES
    ('ZX-9005', 'Zamek z kluczem', 22.00, ',Obudowa modułowa ZX-E,', 'zx_9005_view', '2024-01-02 08:00:00');
INSERT INTO Accessories (RefNb, Description, Price, Compatibility, BlockNameWMF, Date1) VALUES
    ('ZX-9006', 'Styk pomocniczy stycznika 1NO+1NC', 19.00, ',Stycznik modułowy ZX-K,', 'zx_9006_view', '2024-01-02 08:00:00');
INSERT INTO Accessories (RefNb, Description, Price, Compatibility, BlockNameWMF, Date1) VALUES
    ('ZX-9007', 'Osłona przycisku przezroczysta', 6.00, ',Przycisk sterowniczy ZX-P,', 'zx_9007_view', '2024-01-02 08:00:00');
INSERT INTO Accessories (RefNb, Description, Price, Compatibility, BlockNameWMF, Date1) VALUES
    ('ZX-9008', 'Tabliczka opisowa', 2.50, ',Lampka sygnalizacyjna ZX-L,Przycisk sterowniczy ZX-P,', 'zx_9008_view', '2024-01-02 08:00:00');

COMMIT;
