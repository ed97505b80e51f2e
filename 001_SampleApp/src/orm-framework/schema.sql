CREATE TABLE item (itemid VARCHAR(20) NOT NULL PRIMARY KEY, itemname VARCHAR(100), description VARCHAR(255), price DOUBLE PRECISION);
CREATE TABLE customer (customerid VARCHAR(20) NOT NULL PRIMARY KEY, customername VARCHAR(100), age INTEGER, phone VARCHAR(30), bdate TIMESTAMP);
CREATE TABLE customeraddrinfo (customerid VARCHAR(20) NOT NULL PRIMARY KEY, country VARCHAR(50), address1 VARCHAR(100), address2 VARCHAR(100), city VARCHAR(50), state VARCHAR(50), postal VARCHAR(20));
CREATE TABLE trxheader (headerid INTEGER NOT NULL PRIMARY KEY, description VARCHAR(255), totalamt DOUBLE PRECISION, customerid VARCHAR(20));
CREATE TABLE trxdetail (seqnum INTEGER NOT NULL, headerid INTEGER NOT NULL, itemid VARCHAR(20), qty INTEGER, PRIMARY KEY (headerid, seqnum));
