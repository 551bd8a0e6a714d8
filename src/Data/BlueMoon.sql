-- Kartendatenbank des DeckDesigners (SQLite-Ersatz für die Access-Datei BlueMoon.mdb).
-- Der Build erzeugt daraus Data/BlueMoon.mdb; FormMain liest die Spalten in dieser Reihenfolge.
CREATE TABLE Karten (Name TEXT NOT NULL, [Set] TEXT NOT NULL, Fraktion TEXT NOT NULL, Nummer TEXT NOT NULL, Kartenart TEXT NOT NULL,
    Feuer INTEGER, Erde INTEGER, FeuerInKlammern BIT NOT NULL, ErdeInKlammern BIT NOT NULL, Bild TEXT NOT NULL, Monde INTEGER NOT NULL,
    Frei BIT NOT NULL, Paar BIT NOT NULL, Geschuetzt BIT NOT NULL, Wiederaufnahme BIT NOT NULL, Stopp BIT NOT NULL, Ersetzen BIT NOT NULL,
    Gang TEXT NOT NULL, Bluff TEXT NOT NULL);
INSERT INTO Karten VALUES ('Perlenfischer', 'A', 'Aqua', 'Aqua 01', 'Charakter', 3, 1, 0, 0, 'aqua01.jpg', 1, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Korallenwächterin', 'A', 'Aqua', 'Aqua 02', 'Charakter', 2, 4, 1, 0, 'aqua02.jpg', 2, 0, 1, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Gezeitenruf', 'A', 'Aqua', 'Aqua 03', 'Verstärkung', 1, 1, 0, 0, 'aqua03.jpg', 0, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Tiefseeorakel', 'A', 'Aqua', 'Aqua 04', 'Einfluss', NULL, NULL, 0, 0, 'aqua04.jpg', 3, 0, 0, 1, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Schrottpirat', 'B', 'Buka', 'Buka 01', 'Charakter', 4, 2, 0, 0, 'buka01.jpg', 1, 0, 0, 0, 0, 0, 0, 'Cool', '');
INSERT INTO Karten VALUES ('Kanonendeck', 'B', 'Buka', 'Buka 02', 'Unterstützung', 1, 1, 0, 0, 'buka02.jpg', 2, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Enterhaken', 'B', 'Buka', 'Buka 03', 'Anführeraktion', NULL, NULL, 0, 0, 'buka03.jpg', 0, 0, 0, 0, 0, 1, 0, '', '');
INSERT INTO Karten VALUES ('Windreiterin', 'F', 'Flit', 'Flit 01', 'Charakter', 2, 3, 0, 0, 'flit01.jpg', 1, 1, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Sturmfeder', 'F', 'Flit', 'Flit 02', 'Verstärkung', 1, 1, 0, 1, 'flit02.jpg', 0, 0, 0, 0, 0, 0, 0, 'Fun', '');
INSERT INTO Karten VALUES ('Nebelschwinge', 'F', 'Flit', 'Flit 03', 'Charakter', 5, 0, 0, 0, 'flit03.jpg', 3, 0, 0, 0, 0, 0, 0, '', 'Bluff');
INSERT INTO Karten VALUES ('Spiegelgaukler', 'H', 'Hoax', 'Hoax 01', 'Charakter', 0, 5, 0, 0, 'hoax01.jpg', 2, 0, 0, 0, 0, 0, 0, 'Null', '');
INSERT INTO Karten VALUES ('Trugbild', 'H', 'Hoax', 'Hoax 02', 'Intervention', NULL, NULL, 0, 0, 'hoax02.jpg', 1, 0, 0, 0, 1, 0, 0, '', '');
INSERT INTO Karten VALUES ('Maskenball', 'H', 'Hoax', 'Hoax 03', 'Errungenschaft', NULL, NULL, 0, 0, 'hoax03.jpg', 4, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Glutschmied', 'V', 'Vulca', 'Vulca 01', 'Charakter', 6, 1, 0, 0, 'vulca01.jpg', 2, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Lavastrom', 'V', 'Vulca', 'Vulca 02', 'Verstärkung', 2, 0, 0, 0, 'vulca02.jpg', 1, 0, 0, 0, 0, 0, 0, 'Top', '');
INSERT INTO Karten VALUES ('Aschenregen', 'V', 'Vulca', 'Vulca 03', 'Anführeraktion', NULL, NULL, 0, 0, 'vulca03.jpg', 0, 0, 0, 0, 0, 0, 1, '', '');
INSERT INTO Karten VALUES ('Deckschrubber', 'K', 'Khind', 'Khind 01', 'Charakter', 1, 1, 0, 0, 'khind01.jpg', 0, 0, 0, 0, 0, 0, 0, 'Cool', '');
INSERT INTO Karten VALUES ('Kielholer', 'K', 'Khind', 'Khind 02', 'Charakter', 3, 3, 0, 0, 'khind02.jpg', 2, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Rumfass', 'K', 'Khind', 'Khind 03', 'Unterstützung', NULL, NULL, 0, 0, 'khind03.jpg', 1, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Felsbrecher', 'T', 'Terrah', 'Terrah 01', 'Charakter', 2, 6, 0, 0, 'terrah01.jpg', 2, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Erdbebenmarsch', 'T', 'Terrah', 'Terrah 02', 'Einfluss', NULL, NULL, 0, 0, 'terrah02.jpg', 2, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Steinhaut', 'T', 'Terrah', 'Terrah 03', 'Verstärkung', 0, 2, 0, 0, 'terrah03.jpg', 1, 0, 0, 1, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Gedankenweberin', 'M', 'Mimix', 'Mimix 01', 'Charakter', 4, 4, 0, 0, 'mimix01.jpg', 3, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Traumnetz', 'M', 'Mimix', 'Mimix 02', 'Intervention', NULL, NULL, 0, 0, 'mimix02.jpg', 0, 0, 0, 0, 0, 0, 0, 'Fun', '');
INSERT INTO Karten VALUES ('Seelenspiegel', 'M', 'Mimix', 'Mimix 03', 'Unterstützung', 1, 1, 0, 0, 'mimix03.jpg', 1, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Säulenhüter', 'P', 'Pillar', 'Pillar 01', 'Charakter', 3, 5, 0, 0, 'pillar01.jpg', 2, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Bannkreis', 'P', 'Pillar', 'Pillar 02', 'Anführeraktion', NULL, NULL, 0, 0, 'pillar02.jpg', 1, 0, 0, 0, 0, 1, 0, '', '');
INSERT INTO Karten VALUES ('Ahnenstimme', 'P', 'Pillar', 'Pillar 03', 'Charakter', 2, 2, 0, 0, 'pillar03.jpg', 4, 0, 0, 0, 0, 0, 0, 'Top', '');
INSERT INTO Karten VALUES ('Irrlicht', 'X1', 'Geister', 'Geister 01', 'Charakter', 1, 1, 0, 0, 'geister01.jpg', 1, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Sumpfsänger', 'X2', 'Hyla', 'Hyla 01', 'Charakter', 2, 2, 0, 0, 'hyla01.jpg', 1, 0, 0, 0, 0, 0, 0, 'Null', '');
INSERT INTO Karten VALUES ('Zwitterwesen', 'Pr', 'Mutant', 'Mutant 01', 'Charakter', 3, 3, 0, 1, 'mutant01.jpg', 2, 0, 0, 0, 0, 0, 0, '', '');
INSERT INTO Karten VALUES ('Tanzbär', 'X1', 'Tutu', 'Tutu 01', 'Unterstützung', 1, 0, 0, 0, 'tutu01.jpg', 1, 0, 0, 0, 0, 0, 0, '', '');

CREATE TABLE Anfuehrer (Name TEXT NOT NULL, Titel TEXT NOT NULL, Volk TEXT NOT NULL, Nummer TEXT NOT NULL, Karten INTEGER NOT NULL, Monde INTEGER NOT NULL);
INSERT INTO Anfuehrer VALUES ('Aqua-Alpha-Alpha', 'Erhabene Aqua Suprema', 'Aqua', 'Aqua 00', 30, 10);
INSERT INTO Anfuehrer VALUES ('Blaue Aura', 'Große geistige Herrin der Mimix', 'Mimix', 'Mimix 00', 30, 10);
INSERT INTO Anfuehrer VALUES ('Falk', 'Tollkühner Befehlshaber der Flit', 'Flit', 'Flit 00', 30, 10);
INSERT INTO Anfuehrer VALUES ('Fucius Con', 'Seelenwandler, Erster der Pillar', 'Pillar', 'Pillar 00', 30, 10);
INSERT INTO Anfuehrer VALUES ('Inferno', 'Erhabener Meistermagier der Vulca', 'Vulca', 'Vulca 00', 30, 10);
INSERT INTO Anfuehrer VALUES ('Pit Pan', 'Draufgängerischer Käpt''n der Khind', 'Khind', 'Khind 00', 30, 10);
INSERT INTO Anfuehrer VALUES ('Rat der Acht', 'Kommodore der Buka', 'Buka', 'Buka 00', 30, 10);
INSERT INTO Anfuehrer VALUES ('Tekton Erdbeber', 'Gewaltiger Mega-Terrah', 'Terrah', 'Terrah 00', 30, 10);
INSERT INTO Anfuehrer VALUES ('Xelethotiras', 'Trickreiches Genie der Hoax', 'Hoax', 'Hoax 00', 30, 10);

CREATE TABLE Inquisitor (Name TEXT NOT NULL, Titel TEXT NOT NULL, Nummer TEXT NOT NULL, Karten INTEGER NOT NULL, Monde INTEGER NOT NULL);
INSERT INTO Inquisitor VALUES ('Argusauge', 'Königlicher Aufseher', 'Inq 412', 5, 5);
INSERT INTO Inquisitor VALUES ('Donnerfaust', 'Königlicher Marschall', 'Inq 411', 0, 0);
INSERT INTO Inquisitor VALUES ('Schlangenzunge', 'Königliche Ratgeberin', 'Inq 414', 15, 10);
INSERT INTO Inquisitor VALUES ('Schmierpfote', 'Königliche Ministerin', 'Inq 413', 10, 15);
