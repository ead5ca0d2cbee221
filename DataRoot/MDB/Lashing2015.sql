-- Lashing2015.mdb: the lashing rule tables read by StowagePlanner (Classes/LashingConst.cs, for
-- LashingKRNewRule2015.cs and LashingKRNewRule.cs). The build turns this text into Lashing2015.mdb
-- with sqlite3 (stubs/OleDb/OleDbDatabases.targets); the program reads it through stubs/OleDb.

-- Route by vessel code. The rows TEST, TEST2 and TEST5 are the debug switches ("1" = on) and RESULT
-- names the value shown on each container in debug mode (R1/S1/C1/L1, R2/S2/C2/L2, X, Y, Z). A
-- vessel without a row is calculated for route "NA".
CREATE TABLE route (VESSELCODE TEXT, ROUTE TEXT);
INSERT INTO route VALUES ('TEST', '0'), ('TEST2', '0'), ('TEST5', '0'), ('RESULT', 'R1');

-- Route factors: roll factor = FR1 x breadth + FR2, at most FRMAX; FP pitch and FH heave factors.
-- "NA" is the unrestricted route: every factor 1.
CREATE TABLE routeFactor (ROUTE TEXT, FR1 REAL, FR2 REAL, FRMAX REAL, FP REAL, FH REAL);
INSERT INTO routeFactor VALUES ('NA', 1, 1, 1, 1, 1);

-- Sway (CYF) and heave (CZF) distribution factors by longitudinal position XL (fraction of the
-- length from aft), matched exactly; the values of LashingKRNewRule2015.cs's built-in table.
CREATE TABLE xloc (XL REAL, CYF REAL, CZF REAL);
INSERT INTO xloc VALUES
  (0, 2.36, 1.13), (0.1, 2.11, 1.12), (0.2, 1.91, 1.07), (0.3, 1.8, 1), (0.4, 1.74, 0.98), (0.5, 1.74, 1.03),
  (0.6, 1.79, 1.14), (0.7, 1.88, 1.31), (0.8, 2.02, 1.42), (0.9, 2.2, 1.42), (1, 2.43, 1.43);

-- Load-case factors, one column per load case (24), read in id order: 1 surge, 2 sway, 3 heave,
-- 4 roll, 5 pitch, 6 roll angle, 7 pitch angle, 8 wind. Rows 1-7 are the plus/minus pairs of the
-- program's built-in table (LashingKRNewRule2015.cs, lcfsDefineRule), each group's cases 3-4
-- repeating cases 1-2; wind applies in every case.
CREATE TABLE lcfdefinerule (id INTEGER PRIMARY KEY, HSVA1 REAL, HSVA2 REAL, HSVA3 REAL, HSVA4 REAL,
  OSVA1 REAL, OSVA2 REAL, OSVA3 REAL, OSVA4 REAL, BSRL1 REAL, BSRL2 REAL, BSRL3 REAL, BSRL4 REAL,
  OSPA1 REAL, OSPA2 REAL, OSPA3 REAL, OSPA4 REAL, BSHA1 REAL, BSHA2 REAL, BSHA3 REAL, BSHA4 REAL,
  OSPH1 REAL, OSPH2 REAL, OSPH3 REAL, OSPH4 REAL);
INSERT INTO lcfdefinerule VALUES
  (1, 0.5, -0.5, 0.5, -0.5, 0.25, -0.25, 0.25, -0.25, 0, 0, 0, 0, -0.25, 0.25, -0.25, 0.25, -0.1, 0.1, -0.1, 0.1, 0.6, -0.6, 0.6, -0.6),
  (2, 0, 0, 0, 0, -0.15, 0.15, -0.15, 0.15, 0, 0, 0, 0, -0.2, 0.2, -0.2, 0.2, -0.6, 0.6, -0.6, 0.6, 0.4, -0.4, 0.4, -0.4),
  (3, 0.35, -0.35, 0.35, -0.35, 0.4, -0.4, 0.4, -0.4, -0.1, 0.1, -0.1, 0.1, -0.25, 0.25, -0.25, 0.25, 1, -1, 1, -1, 0.4, -0.4, 0.4, -0.4),
  (4, 0, 0, 0, 0, 0, 0, 0, 0, -0.4, 0.4, -0.4, 0.4, 0.1, -0.1, 0.1, -0.1, 0.15, -0.15, 0.15, -0.15, -0.1, 0.1, -0.1, 0.1),
  (5, -1, 1, -1, 1, -1, 1, -1, 1, 0, 0, 0, 0, 1, -1, 1, -1, -0.1, 0.1, -0.1, 0.1, -1, 1, -1, 1),
  (6, 0, 0, 0, 0, 0, 0, 0, 0, 1, -1, 1, -1, -0.1, 0.1, -0.1, 0.1, -0.1, 0.1, -0.1, 0.1, 0.1, -0.1, 0.1, -0.1),
  (7, 0.9, -0.9, 0.9, -0.9, 0.6, -0.6, 0.6, -0.6, 0, 0, 0, 0, -0.6, 0.6, -0.6, 0.6, 0, 0, 0, 0, 1, -1, 1, -1),
  (8, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
