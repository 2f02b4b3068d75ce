-- Database of the service (MariaDB/MySQL); the user is the one of Web.config.
CREATE DATABASE IF NOT EXISTS HydroServer;
CREATE USER IF NOT EXISTS 'hydroserver'@'localhost' IDENTIFIED BY 'hydroserver';
CREATE USER IF NOT EXISTS 'hydroserver'@'127.0.0.1' IDENTIFIED BY 'hydroserver';
GRANT ALL PRIVILEGES ON HydroServer.* TO 'hydroserver'@'localhost';
GRANT ALL PRIVILEGES ON HydroServer.* TO 'hydroserver'@'127.0.0.1';
USE HydroServer;

CREATE TABLE IF NOT EXISTS Sites (
  site_id INT NOT NULL PRIMARY KEY,
  SiteCode VARCHAR(50) NOT NULL UNIQUE,
  SiteName VARCHAR(255),
  Latitude DOUBLE,
  Longitude DOUBLE,
  LocalX DOUBLE,
  LocalY DOUBLE,
  PosAccuracy_m DOUBLE
);

CREATE TABLE IF NOT EXISTS Variables (
  VariableID INT NOT NULL PRIMARY KEY,
  VariableCode VARCHAR(50) NOT NULL,
  VariableName VARCHAR(150),
  VariableUnitsName VARCHAR(255),
  SampleMedium VARCHAR(50),
  ValueType VARCHAR(50),
  DataType VARCHAR(50),
  GeneralCategory VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS Methods (
  MethodID INT NOT NULL PRIMARY KEY,
  MethodDescription VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS Qualifiers (
  QualifierID INT NOT NULL PRIMARY KEY,
  QualifierCode VARCHAR(50),
  QualifierDescription VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS DataValues (
  ValueID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DataValue DOUBLE NOT NULL,
  LocalDateTime DATETIME NOT NULL,
  SiteID INT NOT NULL,
  VariableID INT NOT NULL,
  QualifierID INT NULL
);

CREATE TABLE IF NOT EXISTS Categories (
  VariableID INT NOT NULL,
  DataValue DOUBLE NOT NULL,
  CategoryDescription VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS SampleTypeCV (
  Term VARCHAR(255) NOT NULL PRIMARY KEY,
  Definition VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS SeriesCatalog (
  SeriesID INT NOT NULL PRIMARY KEY,
  SiteID INT,
  SiteCode VARCHAR(50),
  SiteName VARCHAR(255),
  VariableID INT,
  SampleMedium VARCHAR(50),
  ValueType VARCHAR(50),
  BeginDateTime DATETIME,
  EndDateTime DATETIME,
  ValueCount INT,
  VariableName VARCHAR(150),
  VariableUnitsID INT,
  GeneralCategory VARCHAR(50),
  VariableCode VARCHAR(50),
  VariableUnitsName VARCHAR(255),
  BeginDateTimeUTC DATETIME,
  EndDateTimeUTC DATETIME,
  MethodID INT,
  MethodDescription VARCHAR(255),
  QualityControlLevelID INT,
  SourceID INT,
  Organization VARCHAR(50),
  SourceDescription VARCHAR(255)
);
