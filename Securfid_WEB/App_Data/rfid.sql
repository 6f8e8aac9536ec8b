-- Schema of the tables appareils and rfid, databases SECURFID and TGE
CREATE TABLE appareils (
    id_appareil INT NOT NULL PRIMARY KEY,
    description VARCHAR(50)
);
CREATE TABLE rfid (
    id_cegep INT NOT NULL PRIMARY KEY,
    id_rfid CHAR(24),
    emplacement CHAR(8),
    time DATETIME2,
    heure_alarme DATETIME2,
    alarme BIT,
    poste TINYINT,
    id_appareil INT REFERENCES appareils (id_appareil)
);
