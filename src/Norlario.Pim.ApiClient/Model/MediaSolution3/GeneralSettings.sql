-- The GeneralSettings table of the suite's configuration database (mediaSolution3.db3),
-- as PimConfigDatabase reads it: the rows of ProductName 'General', KeyName e.g. PIMAPIUrl.
CREATE TABLE GeneralSettings (
    SettingId INTEGER PRIMARY KEY,
    ProductName TEXT NOT NULL,
    KeyName TEXT NOT NULL,
    Wert TEXT NOT NULL
);
