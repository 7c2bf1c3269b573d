-- SCHN_SETTINGS.sdf: the settings database of Zallanex (SettingsFactory, MainForm, GUI, About).
-- The build (Data.targets) runs this script through the sqlite3 CLI into an SQLite file that the
-- SQL CE stand-in opens. Declared types matter: Mono.Data.Sqlite gives `int` as Int32, `bit` as
-- Boolean, `float` as Double, `nvarchar`/`ntext` as String, `datetime` as DateTime, so casts such
-- as (int)row["LanguageId"] hold. Booleans are stored as 0/1.
PRAGMA encoding = 'UTF-8';
BEGIN;

-- One row. SettingsFactory's UPDATEs have no WHERE clause and edit Rows[0].
CREATE TABLE Opcje (
    Skala_Symboli     float,          -- symbol insertion scale: a Value of symbol_scale_list
    Skala_Widoku      float,          -- view insertion scale: a Value of view_scale_list
    Aplikacja         int,            -- work mode, index of kryptonComboBox9: 0 Cennikowy (pricing), 1 Nakładkowy (CAD)
    ProjectCreator    nvarchar(100),  -- "Projekt opracował", the default for new projects
    Potwierdzenia     bit,            -- 1 = "Nie pytaj o potwierdzenia" (no confirmation questions)
    Automatyczne      bit,            -- 1 = designation letters taken from the product (Prod.Designation)
    Odwroc            bit,            -- 1 = reversed designation order (number first)
    LanguageId        int,            -- column number in jezyki: 1 Polski, 2 English
    WygladOkna        int,            -- index into Enum.GetValues(PaletteModeManager)
    PriceListDate     nvarchar(50),   -- price list header (@DATE), written as text by the update
    PriceListComment  nvarchar(255),  -- price list header (@COMMENT)
    PriceListCurrency nvarchar(20)    -- price list header (@CURRENCY)
);
INSERT INTO Opcje VALUES (1, 1, 0, '', 0, 1, 0, 1, 0, '2024-01-02', 'Cennik przykładowy', 'PLN');

-- One row: defaults for new switchboards. The rates are percents (the numeric boxes take 0..100,
-- shown whole; a typed fraction is kept), the count 1..100.
CREATE TABLE OpcjeRozdzielnic (
    LiczbaRozdzielnic int,
    StawkaRobocizny   float,
    StawkaMaterialow  float
);
INSERT INTO OpcjeRozdzielnic VALUES (3, 15, 10);

-- Scale lists of the Options page (combo: DisplayMember Description, ValueMember Value).
-- ScaleBox shows all five columns; MainForm rewrites the table with
-- INSERT INTO ... VALUES (@p0, @p1, @p2, @p3, @p4), the first two as text, so the column order
-- is fixed. Value has the type of Opcje.Skala_* (Double), so SelectedValue finds the stored scale.
CREATE TABLE view_scale_list (
    Description nvarchar(50),
    Comment     nvarchar(100),
    Value       float,
    Numerator   int,
    Denominator int
);
INSERT INTO view_scale_list VALUES ('1:10', 'Pomniejszenie 10 razy', 0.1, 1, 10);
INSERT INTO view_scale_list VALUES ('1:5', 'Pomniejszenie 5 razy', 0.2, 1, 5);
INSERT INTO view_scale_list VALUES ('1:2', 'Pomniejszenie 2 razy', 0.5, 1, 2);
INSERT INTO view_scale_list VALUES ('1:1', 'Wielkość rzeczywista', 1, 1, 1);
INSERT INTO view_scale_list VALUES ('2:1', 'Powiększenie 2 razy', 2, 2, 1);

CREATE TABLE symbol_scale_list (
    Description nvarchar(50),
    Comment     nvarchar(100),
    Value       float,
    Numerator   int,
    Denominator int
);
INSERT INTO symbol_scale_list VALUES ('1:2', 'Symbole pomniejszone 2 razy', 0.5, 1, 2);
INSERT INTO symbol_scale_list VALUES ('1:1', 'Symbole w skali 1:1', 1, 1, 1);
INSERT INTO symbol_scale_list VALUES ('2:1', 'Symbole powiększone 2 razy', 2, 2, 1);
INSERT INTO symbol_scale_list VALUES ('5:1', 'Symbole powiększone 5 razy', 5, 5, 1);
INSERT INTO symbol_scale_list VALUES ('10:1', 'Symbole powiększone 10 razy', 10, 10, 1);

-- Support contact shown by "O Programie" (every row: Name, tel., e-mail).
CREATE TABLE About (
    Name  nvarchar(100),
    Phone nvarchar(50),
    Email nvarchar(100)
);
INSERT INTO About VALUES ('Dział wsparcia technicznego', '+48 00 000 00 00', 'support@example.com');

-- Interface texts. GUI.Parse(text) selects the row whose Polski equals text and returns the
-- column numbered Opcje.LanguageId (1 Polski, 2 English; a further language is one more column).
-- Every string literal passed to GUI.Parse(...) in Zallanex/src must be a row, character for
-- character (trailing spaces too; CR, LF and TAB written as char(13), char(10), char(9)), or the
-- program shows "Nie ma zamiennika". ID is filled in by the trigger below, so a new text is one
-- more INSERT line at the end of the block. /tmp/gui_parse_literals.py --missing settings.sql
-- prints the lines still missing. Polski is UNIQUE, so a text added twice stops the build.
CREATE TABLE jezyki (
    ID      int PRIMARY KEY,
    Polski  nvarchar(255) UNIQUE,
    English nvarchar(255)
);
CREATE TRIGGER jezyki_id AFTER INSERT ON jezyki WHEN NEW.ID IS NULL
BEGIN
    UPDATE jezyki SET ID = (SELECT IFNULL(MAX(ID), 0) + 1 FROM jezyki) WHERE rowid = NEW.rowid;
END;

-- BEGIN jezyki rows
INSERT INTO jezyki (Polski, English) VALUES ('Autorzy', 'Authors');
INSERT INTO jezyki (Polski, English) VALUES ('Nie wykryto aktywnych aplikacji CAD', 'No running CAD application was found');
INSERT INTO jezyki (Polski, English) VALUES ('Proszę uruchomić AutoCad/AutoCad LT', 'Please start AutoCAD/AutoCAD LT');
INSERT INTO jezyki (Polski, English) VALUES ('Wykryto więcej niż jedną aktywną aplikację CAD', 'More than one running CAD application was found');
INSERT INTO jezyki (Polski, English) VALUES ('Proszę pozamykać zbędne programy CAD', 'Please close the CAD programs that are not needed');
INSERT INTO jezyki (Polski, English) VALUES ('Anuluj', 'Cancel');
INSERT INTO jezyki (Polski, English) VALUES ('Nr ref.', 'Ref. no.');
INSERT INTO jezyki (Polski, English) VALUES ('Oznaczenie', 'Designation');
INSERT INTO jezyki (Polski, English) VALUES ('Opis', 'Description');
INSERT INTO jezyki (Polski, English) VALUES ('Cena jedn.', 'Unit price');
INSERT INTO jezyki (Polski, English) VALUES ('Ilość', 'Quantity');
INSERT INTO jezyki (Polski, English) VALUES ('Dodaj produkt', 'Add product');
INSERT INTO jezyki (Polski, English) VALUES ('Edycja', 'Edit');
INSERT INTO jezyki (Polski, English) VALUES ('Export do Excela niepowiódł sie', 'Export to Excel failed');
INSERT INTO jezyki (Polski, English) VALUES ('Projekt', 'Project');
INSERT INTO jezyki (Polski, English) VALUES ('Obiekt', 'Site');
INSERT INTO jezyki (Polski, English) VALUES ('Numer', 'Number');
INSERT INTO jezyki (Polski, English) VALUES ('Wersja', 'Version');
INSERT INTO jezyki (Polski, English) VALUES ('Data', 'Date');
INSERT INTO jezyki (Polski, English) VALUES ('Opracował', 'Prepared by');
INSERT INTO jezyki (Polski, English) VALUES ('szt.', 'pcs');
INSERT INTO jezyki (Polski, English) VALUES ('Nr referencyjny', 'Reference number');
INSERT INTO jezyki (Polski, English) VALUES ('Cena', 'Price');
INSERT INTO jezyki (Polski, English) VALUES ('Suma', 'Sum');
INSERT INTO jezyki (Polski, English) VALUES ('Materiały podstawowe', 'Basic materials');
INSERT INTO jezyki (Polski, English) VALUES ('Materiały dodatkowe', 'Additional materials');
INSERT INTO jezyki (Polski, English) VALUES ('Robocizna', 'Labour');
INSERT INTO jezyki (Polski, English) VALUES ('Razem', 'Total');
INSERT INTO jezyki (Polski, English) VALUES ('Obudowa', 'Enclosure');
INSERT INTO jezyki (Polski, English) VALUES ('Rozdzielnica', 'Switchboard');
INSERT INTO jezyki (Polski, English) VALUES ('Nowa rozdzielnica', 'New switchboard');
INSERT INTO jezyki (Polski, English) VALUES ('Zmień', 'Change');
INSERT INTO jezyki (Polski, English) VALUES ('Nie wskazano bloku', 'No block was picked');
INSERT INTO jezyki (Polski, English) VALUES ('Wskazany blok zawiera nieznane akcesoria', 'The picked block contains unknown accessories');
INSERT INTO jezyki (Polski, English) VALUES ('Wskazany blok nie istnieje w bazie', 'The picked block is not in the database');
INSERT INTO jezyki (Polski, English) VALUES ('Wstaw', 'Insert');
INSERT INTO jezyki (Polski, English) VALUES ('<Wskaż', '<Pick');
INSERT INTO jezyki (Polski, English) VALUES ('Wybierz rozdzielnicę do której dodasz elementy!!!', 'Select the switchboard to add the items to!!!');
INSERT INTO jezyki (Polski, English) VALUES ('Liczba pozycji z nieustaloną ceną:', 'Items without a price:');
INSERT INTO jezyki (Polski, English) VALUES ('Czy usunąć rozdzielnicę z zestawienia?', 'Remove the switchboard from the bill of materials?');
INSERT INTO jezyki (Polski, English) VALUES ('Czy usunąć wszystkie pozycje?', 'Remove all items?');
INSERT INTO jezyki (Polski, English) VALUES ('Zapisać bieżący projekt?', 'Save the current project?');
INSERT INTO jezyki (Polski, English) VALUES ('Zmiana nazwy rozdzielnicy', 'Rename switchboard');
INSERT INTO jezyki (Polski, English) VALUES ('Czy usunąć wszystkie rozdzielnice?', 'Remove all switchboards?');
INSERT INTO jezyki (Polski, English) VALUES ('Zmiana ilości rozdzielnic', 'Number of switchboards');
INSERT INTO jezyki (Polski, English) VALUES ('Czy usunąć zaznaczoną pozycję?', 'Remove the selected item?');
INSERT INTO jezyki (Polski, English) VALUES ('Brak pliku bloku', 'Block file missing');
INSERT INTO jezyki (Polski, English) VALUES ('Cennikowy', 'Pricing');
INSERT INTO jezyki (Polski, English) VALUES ('Nakładkowy', 'CAD overlay');
INSERT INTO jezyki (Polski, English) VALUES ('Poprzedni', 'Previous');
INSERT INTO jezyki (Polski, English) VALUES ('Następny', 'Next');
INSERT INTO jezyki (Polski, English) VALUES ('Sortuj', 'Sort');
INSERT INTO jezyki (Polski, English) VALUES ('Włącz', 'On');
INSERT INTO jezyki (Polski, English) VALUES ('Wyłącz', 'Off');
INSERT INTO jezyki (Polski, English) VALUES ('Wybór produktu', 'Product selection');
INSERT INTO jezyki (Polski, English) VALUES ('Szukaj', 'Search');
INSERT INTO jezyki (Polski, English) VALUES ('Parametry', 'Parameters');
INSERT INTO jezyki (Polski, English) VALUES ('Widok', 'View');
INSERT INTO jezyki (Polski, English) VALUES ('Symbol', 'Symbol');
INSERT INTO jezyki (Polski, English) VALUES ('Wtórne', 'Secondary');
INSERT INTO jezyki (Polski, English) VALUES ('Nr', 'No.');
INSERT INTO jezyki (Polski, English) VALUES ('Pomoc', 'Help');
INSERT INTO jezyki (Polski, English) VALUES ('Wstaw z dysku', 'Insert from disk');
INSERT INTO jezyki (Polski, English) VALUES ('Bloki użytkownika', 'User blocks');
INSERT INTO jezyki (Polski, English) VALUES ('Opcje', 'Options');
INSERT INTO jezyki (Polski, English) VALUES ('Zestawienie', 'Bill of materials');
INSERT INTO jezyki (Polski, English) VALUES ('Wstawianie', 'Insertion');
INSERT INTO jezyki (Polski, English) VALUES ('Język', 'Language');
INSERT INTO jezyki (Polski, English) VALUES ('Wersja programu', 'Program version');
INSERT INTO jezyki (Polski, English) VALUES ('Potwierdzenia', 'Confirmations');
INSERT INTO jezyki (Polski, English) VALUES ('Nie pytaj o potwierdzenia', 'Do not ask for confirmation');
INSERT INTO jezyki (Polski, English) VALUES ('Cennik produktów', 'Product price list');
INSERT INTO jezyki (Polski, English) VALUES ('Aktualizacja', 'Update');
INSERT INTO jezyki (Polski, English) VALUES ('Waluta', 'Currency');
INSERT INTO jezyki (Polski, English) VALUES ('Z dnia: ', 'Dated: ');
INSERT INTO jezyki (Polski, English) VALUES ('Opcje domyślne rozdzielnic', 'Switchboard defaults');
INSERT INTO jezyki (Polski, English) VALUES ('Liczba rozdzielnic', 'Number of switchboards');
INSERT INTO jezyki (Polski, English) VALUES ('Materiały', 'Materials');
INSERT INTO jezyki (Polski, English) VALUES ('Skala symboli', 'Symbol scale');
INSERT INTO jezyki (Polski, English) VALUES ('Ustawienia', 'Settings');
INSERT INTO jezyki (Polski, English) VALUES ('Skala widoków', 'View scale');
INSERT INTO jezyki (Polski, English) VALUES ('Tryb pracy', 'Work mode');
INSERT INTO jezyki (Polski, English) VALUES ('Wygląd okna', 'Window style');
INSERT INTO jezyki (Polski, English) VALUES ('Rozdzielnice', 'Switchboards');
INSERT INTO jezyki (Polski, English) VALUES ('Dodaje rozdzielnicę do zestawienia', 'Adds a switchboard to the bill of materials');
INSERT INTO jezyki (Polski, English) VALUES ('Dodaj', 'Add');
INSERT INTO jezyki (Polski, English) VALUES ('Usuwa rozdzielnicę z zestawienia', 'Removes the switchboard from the bill of materials');
INSERT INTO jezyki (Polski, English) VALUES ('Usuń', 'Remove');
INSERT INTO jezyki (Polski, English) VALUES ('Przesuwa zaznaczoną rozdzielnicę w dół listy', 'Moves the selected switchboard down the list');
INSERT INTO jezyki (Polski, English) VALUES ('W dół', 'Down');
INSERT INTO jezyki (Polski, English) VALUES ('Przesuwa zaznaczoną rozdzielnicę w górę listy', 'Moves the selected switchboard up the list');
INSERT INTO jezyki (Polski, English) VALUES ('W górę', 'Up');
INSERT INTO jezyki (Polski, English) VALUES ('Zwiększa liczbę rozdzielnic', 'Increases the number of switchboards');
INSERT INTO jezyki (Polski, English) VALUES ('Zwiększ', 'Increase');
INSERT INTO jezyki (Polski, English) VALUES ('Zmniejsza liczbę rozdzielnic', 'Decreases the number of switchboards');
INSERT INTO jezyki (Polski, English) VALUES ('Zmniejsz', 'Decrease');
INSERT INTO jezyki (Polski, English) VALUES ('Brak rozdzielnic', 'No switchboards');
INSERT INTO jezyki (Polski, English) VALUES ('Przesuń w dół', 'Move down');
INSERT INTO jezyki (Polski, English) VALUES ('Przesuń w górę', 'Move up');
INSERT INTO jezyki (Polski, English) VALUES ('Zwiń wszystkie', 'Collapse all');
INSERT INTO jezyki (Polski, English) VALUES ('Rozwiń wszystkie', 'Expand all');
INSERT INTO jezyki (Polski, English) VALUES ('Pokaż/ukryj panel  narzutów', 'Show/hide the mark-up panel');
INSERT INTO jezyki (Polski, English) VALUES ('Wartość', 'Value');
INSERT INTO jezyki (Polski, English) VALUES ('Podsumowanie dla 1 szt.', 'Summary for 1 pc.');
INSERT INTO jezyki (Polski, English) VALUES ('Aparatura:', 'Devices:');
INSERT INTO jezyki (Polski, English) VALUES ('Eksport', 'Export');
INSERT INTO jezyki (Polski, English) VALUES ('TXT', 'TXT');
INSERT INTO jezyki (Polski, English) VALUES ('Dodaj dowolny', 'Add custom');
INSERT INTO jezyki (Polski, English) VALUES ('Usuń dowolny', 'Remove custom');
INSERT INTO jezyki (Polski, English) VALUES ('Kosztorys', 'Cost estimate');
INSERT INTO jezyki (Polski, English) VALUES ('Zamówienie', 'Order');
INSERT INTO jezyki (Polski, English) VALUES ('Excel', 'Excel');
INSERT INTO jezyki (Polski, English) VALUES ('Wytnij', 'Cut');
INSERT INTO jezyki (Polski, English) VALUES ('Kopiuj', 'Copy');
INSERT INTO jezyki (Polski, English) VALUES ('Wklej', 'Paste');
INSERT INTO jezyki (Polski, English) VALUES ('Kopiuj do schowka', 'Copy to clipboard');
INSERT INTO jezyki (Polski, English) VALUES ('Zapisz jako', 'Save as');
INSERT INTO jezyki (Polski, English) VALUES ('Zapisz', 'Save');
INSERT INTO jezyki (Polski, English) VALUES ('Otwórz', 'Open');
INSERT INTO jezyki (Polski, English) VALUES ('Nowy', 'New');
INSERT INTO jezyki (Polski, English) VALUES ('Pobierz', 'Get');
INSERT INTO jezyki (Polski, English) VALUES ('wskazane', 'selected');
INSERT INTO jezyki (Polski, English) VALUES ('Opcje rozdzielnic', 'Switchboard options');
INSERT INTO jezyki (Polski, English) VALUES ('Zmień nazwę', 'Rename');
INSERT INTO jezyki (Polski, English) VALUES ('Dodaj rozdzielnicę', 'Add switchboard');
INSERT INTO jezyki (Polski, English) VALUES ('Usuń rozdzielnicę', 'Remove switchboard');
INSERT INTO jezyki (Polski, English) VALUES ('Usuń wszystkie', 'Remove all');
INSERT INTO jezyki (Polski, English) VALUES ('Opcje zestawienia', 'Bill of materials options');
INSERT INTO jezyki (Polski, English) VALUES ('Pliki projektów|*.xml|Pliki tekstowe|*.txt|Wszyskie pliki|*.*', 'Project files|*.xml|Text files|*.txt|All files|*.*');
INSERT INTO jezyki (Polski, English) VALUES ('Klient', 'Customer');
INSERT INTO jezyki (Polski, English) VALUES ('e-mail', 'e-mail');
INSERT INTO jezyki (Polski, English) VALUES ('Miejscowość', 'City');
INSERT INTO jezyki (Polski, English) VALUES ('Kod', 'Postcode');
INSERT INTO jezyki (Polski, English) VALUES ('Adres', 'Address');
INSERT INTO jezyki (Polski, English) VALUES ('Nazwa', 'Name');
INSERT INTO jezyki (Polski, English) VALUES ('Projekt opracował', 'Project prepared by');
INSERT INTO jezyki (Polski, English) VALUES ('Wczytaj', 'Load');
INSERT INTO jezyki (Polski, English) VALUES ('Zmiana ceny', 'Price change');
INSERT INTO jezyki (Polski, English) VALUES ('O Programie', 'About');
INSERT INTO jezyki (Polski, English) VALUES ('Odwróć kolejność', 'Reverse order');
INSERT INTO jezyki (Polski, English) VALUES ('Automatyczne', 'Automatic');
INSERT INTO jezyki (Polski, English) VALUES ('Oznaczenia', 'Designations');
INSERT INTO jezyki (Polski, English) VALUES ('Sortuj kolorami', 'Sort by colour');
INSERT INTO jezyki (Polski, English) VALUES ('Produkty', 'Products');
INSERT INTO jezyki (Polski, English) VALUES ('Akcesoria', 'Accessories');
INSERT INTO jezyki (Polski, English) VALUES ('Aktywna rozdzielnica:', 'Active switchboard:');
INSERT INTO jezyki (Polski, English) VALUES ('Brak wiersza/y danych', 'Missing data row(s)');
INSERT INTO jezyki (Polski, English) VALUES ('Zakończyć pracę?', 'Quit the program?');
INSERT INTO jezyki (Polski, English) VALUES ('Zaktualizowano', 'Updated');
INSERT INTO jezyki (Polski, English) VALUES ('wiersz/y', 'row(s)');
INSERT INTO jezyki (Polski, English) VALUES ('Znaleziono', 'Found');
INSERT INTO jezyki (Polski, English) VALUES ('Zaznacz symbol użytkownika do usunięcia', 'Select the user symbol to remove');
INSERT INTO jezyki (Polski, English) VALUES ('Edycja języków', 'Edit languages');
INSERT INTO jezyki (Polski, English) VALUES ('Dodano', 'Added');
INSERT INTO jezyki (Polski, English) VALUES ('nieznanych bloków do rozdzielnicy', 'unknown blocks to the switchboard');
INSERT INTO jezyki (Polski, English) VALUES ('Ustawienia skali widoków', 'View scale settings');
INSERT INTO jezyki (Polski, English) VALUES ('Ustawienia skali symboli', 'Symbol scale settings');
INSERT INTO jezyki (Polski, English) VALUES ('Proszę uzupełnić puste pola', 'Please fill in the empty fields');
-- Texts of the dialogs added after the first commit (Insert, Update):
INSERT INTO jezyki (Polski, English) VALUES ('Nr ref. nie może zawierać znaków: , @ ''', 'The ref. no. must not contain the characters: , @ ''');
INSERT INTO jezyki (Polski, English) VALUES ('Ten nr ref. już istnieje w bazie', 'This ref. no. is already in the database');
INSERT INTO jezyki (Polski, English) VALUES ('Podkategoria', 'Subcategory');
INSERT INTO jezyki (Polski, English) VALUES ('Produkt', 'Product');
INSERT INTO jezyki (Polski, English) VALUES ('Nazwa bloku', 'Block name');
INSERT INTO jezyki (Polski, English) VALUES ('Nie znaleziono w bazie:', 'Not in the database:');
INSERT INTO jezyki (Polski, English) VALUES ('Liczba cen w cenniku:', 'Prices in the price list:');
-- END jezyki rows

COMMIT;
