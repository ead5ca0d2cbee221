-- EDI60_v61.mdb: the EDI code tables read by StowagePlanner (Classes/ISOFunction.cs,
-- ISOFunctionMapping.cs, MDB.cs; huni_cntr_tp also written by Forms/frmTpSzErrorList2.cs). The build
-- turns this text into EDI60_v61.mdb with sqlite3 (stubs/OleDb/OleDbDatabases.targets); the program
-- reads it through stubs/OleDb. "select *" results are read by column position.

-- Container types by partner. PARTNER 'CASP': the plan's types (NAME; "DC" is looked up under "DR")
-- with their ISO 6346 size-type codes per length and height, used on EDI export (only ISO_TYPE
-- '0668' rows). PARTNER 'ZALRORO_MAP': one row per size/type row of the lane code file, in the
-- same order, holding type+size codes (huni_cntr_tp CNTR_TYP + CNTR_SIZ) per column.
CREATE TABLE TB_CNTR_TP (ID INTEGER PRIMARY KEY, NAME TEXT, PARTNER TEXT, ISO_TYPE TEXT, RANGE TEXT,
  S20_43 TEXT, S20_8 TEXT, S20_86 TEXT, S20_9 TEXT, S20_96 TEXT,
  S40_43 TEXT, S40_8 TEXT, S40_86 TEXT, S40_9 TEXT, S40_96 TEXT, S45 TEXT, S48 TEXT);
INSERT INTO TB_CNTR_TP VALUES
  (1, 'DR', 'CASP', '0668', '', '', '20G1', '22G1', '', '25G1', '', '40G1', '42G1', '', '45G1', 'L5G1', ''),
  (2, 'RF', 'CASP', '0668', '', '', '', '22R1', '', '25R1', '', '', '42R1', '', '45R1', 'L5R1', ''),
  (3, 'OT', 'CASP', '0668', '', '', '', '22U1', '', '', '', '', '42U1', '', '45U1', '', ''),
  (4, 'FR', 'CASP', '0668', '', '', '', '22P1', '', '', '', '', '42P1', '', '45P1', '', ''),
  (5, 'PF', 'CASP', '0668', '', '', '', '22P0', '', '', '', '', '42P0', '', '', '', ''),
  (6, 'TK', 'CASP', '0668', '', '', '', '22T1', '', '', '', '', '42T1', '', '', '', ''),
  (11, 'DC', 'ZALRORO_MAP', '0668', '', '', '', 'DC20', '', 'DC25', '', '', 'DC40', '', 'DC43', 'DC45', ''),
  (12, 'RF', 'ZALRORO_MAP', '0668', '', '', '', 'RF20', '', 'RF25', '', '', 'RF40', '', 'RF43', '', ''),
  (13, 'OT', 'ZALRORO_MAP', '0668', '', '', '', 'OT20', '', '', '', '', 'OT40', '', 'OT43', '', ''),
  (14, 'FR', 'ZALRORO_MAP', '0668', '', '', '', 'FR20', '', '', '', '', 'FR40', '', 'FR43', '', ''),
  (15, 'PF', 'ZALRORO_MAP', '0668', '', '', '', 'PF20', '', '', '', '', 'PF40', '', '', '', ''),
  (16, 'TK', 'ZALRORO_MAP', '0668', '', '', '', 'TK20', '', '', '', '', 'TK40', '', '', '', ''),
  (17, 'OS', 'ZALRORO_MAP', '0668', '', '', '', 'OS20', '', '', '', '', 'OS40', '', '', '', ''),
  (18, 'VH', 'ZALRORO_MAP', '0668', '', '', '', 'VH20', '', '', '', '', '', '', '', '', ''),
  (19, 'BK', 'ZALRORO_MAP', '0668', '', '', '', 'BK20', '', '', '', '', '', '', '', '', ''),
  (20, 'HR', 'ZALRORO_MAP', '0668', '', '', '', 'HR20', '', '', '', '', '', '', '', '', '');

-- ISO 6346 size-type codes met in EDI files: plan size and type, STATUS '1' = mapped through
-- ZALRORO_MAP, '2' = entered by the user in the type/size error list.
CREATE TABLE huni_cntr_tp (ID INTEGER PRIMARY KEY, ISO_COD TEXT, CNTR_SIZ TEXT, CNTR_TYP TEXT, ISO_GRP TEXT,
  CNTR_DESC TEXT, CNTR_HGT TEXT, REMARK TEXT, INPUT_DTE TEXT, UPDATE_DTE TEXT, STATUS TEXT);
INSERT INTO huni_cntr_tp (ISO_COD, CNTR_SIZ, CNTR_TYP, ISO_GRP, CNTR_DESC, CNTR_HGT, STATUS) VALUES
  ('22G1', '20', 'DC', 'GP', '20 ft general purpose', '8''6"', '1'),
  ('25G1', '25', 'DC', 'GP', '20 ft general purpose, high cube', '9''6"', '1'),
  ('42G1', '40', 'DC', 'GP', '40 ft general purpose', '8''6"', '1'),
  ('45G1', '43', 'DC', 'GP', '40 ft general purpose, high cube', '9''6"', '1'),
  ('L5G1', '45', 'DC', 'GP', '45 ft general purpose, high cube', '9''6"', '1'),
  ('22R1', '20', 'RF', 'RT', '20 ft reefer', '8''6"', '1'),
  ('45R1', '43', 'RF', 'RT', '40 ft reefer, high cube', '9''6"', '1'),
  ('22U1', '20', 'OT', 'UT', '20 ft open top', '8''6"', '1'),
  ('42U1', '40', 'OT', 'UT', '40 ft open top', '8''6"', '1'),
  ('22P1', '20', 'FR', 'PL', '20 ft flat rack', '8''6"', '1'),
  ('42P1', '40', 'FR', 'PL', '40 ft flat rack', '8''6"', '1'),
  ('22T1', '20', 'TK', 'TN', '20 ft tank', '8''6"', '1');

-- Operator and port codes by EDI partner: CASP = the plan's code, TMNL = the partner's operator
-- code; NATION + UNLO = UN/LOCODE.
CREATE TABLE TB_OPRCODE (PARTNER TEXT, CASP TEXT, TMNL TEXT);
INSERT INTO TB_OPRCODE VALUES
  ('ZALRORO', 'MSC', 'MSC'), ('ZALRORO', 'MAE', 'MSK'), ('ZALRORO', 'CMA', 'CMA');

CREATE TABLE TB_PORTCODE (PARTNER TEXT, CASP TEXT, NATION TEXT, UNLO TEXT);
INSERT INTO TB_PORTCODE VALUES
  ('ZALRORO', 'PUS', 'KR', 'PUS'), ('ZALRORO', 'SHA', 'CN', 'SHA'), ('ZALRORO', 'SIN', 'SG', 'SIN'),
  ('ZALRORO', 'RTM', 'NL', 'RTM'), ('ZALRORO', 'HAM', 'DE', 'HAM'), ('ZALRORO', 'DUR', 'ZA', 'DUR');
