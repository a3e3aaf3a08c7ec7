CREATE TABLE Example (
    ID INTEGER PRIMARY KEY NOT NULL,
    Company TEXT,
    Address TEXT,
    Telephone TEXT,
    Workers INTEGER
);
