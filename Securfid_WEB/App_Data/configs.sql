-- Schema of the table configs, database SECURFID (with rfid.sql)
CREATE TABLE configs (
    id_config TINYINT NOT NULL PRIMARY KEY,
    temps_lectures TINYINT,
    temps_alarme TINYINT,
    email_de VARCHAR(50),
    email_a VARCHAR(50),
    stop_alarme BIT NOT NULL
);
