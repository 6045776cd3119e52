-- The licences held in each provider's database; read when a user logs in.
CREATE TABLE licenses (
    license_id integer PRIMARY KEY,
    license_name varchar(100) NOT NULL
);
