-- Schemat bazy modułu ObslugaMagazynu (SQLite)

CREATE TABLE artykul (
    art_id INTEGER PRIMARY KEY,
    prefiks TEXT NOT NULL,
    indeks TEXT NOT NULL,
    nazwa TEXT NOT NULL,
    kod_kreskowy TEXT UNIQUE
);

-- Dokumenty wydania towaru kontrahentowi
CREATE TABLE wydanie (
    wydanie_id INTEGER PRIMARY KEY,
    kontr_id INTEGER NOT NULL
);

-- ilosc_do_wydania i uzyt_id: korekta braków zapisana przez użytkownika (NULL, gdy jej nie ma)
CREATE TABLE wydanie_poz (
    poz_id INTEGER PRIMARY KEY,
    wydanie_id INTEGER NOT NULL REFERENCES wydanie (wydanie_id),
    art_id INTEGER NOT NULL REFERENCES artykul (art_id),
    ilosc DECIMAL NOT NULL,
    ilosc_do_wydania DECIMAL,
    uzyt_id INTEGER
);

-- Protokoły zwrotu; status 0 - w trakcie, 1 - zrealizowany
CREATE TABLE zwrot (
    zwrot_id INTEGER PRIMARY KEY,
    kontr_id INTEGER,
    uzyt_id INTEGER NOT NULL,
    status INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE zwrot_poz (
    pozzwr_id INTEGER PRIMARY KEY,
    zwrot_id INTEGER NOT NULL REFERENCES zwrot (zwrot_id),
    art_id INTEGER NOT NULL REFERENCES artykul (art_id),
    ilosc DECIMAL NOT NULL
);
