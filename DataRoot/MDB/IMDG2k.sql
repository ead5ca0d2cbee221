-- IMDG2k.mdb: the IMDG Code tables read by ImdgEditor (Class/IMDGFunction.cs) and
-- StowagePlanner (Classes/GeneralHatchImdgIso.cs, IMDGFunction). The build turns this text into IMDG2k.mdb
-- with sqlite3 (stubs/OleDb/OleDbDatabases.targets); the programs read it through stubs/OleDb.
-- Both programs read every table with "select *" and take the columns by position, so the column
-- order below is part of the format.

-- Dangerous Goods List, one row per entry, read in UN_ID order. UN_NO is four digits.
-- EXTEND_SEGREGATION: 21 comma-separated codes, one per class in StowagePlanner's sorted class list
-- (11,12,13,14,15,16,2,21,22,23,3,41,42,43,51,52,61,62,7,8,9); EXTEND_SEGREGATION2: 18 codes, one
-- per segregation group (1 acids ... 18 alkalis), "2" = separated from; CARGO_TYPE1-3: the entry's
-- own segregation groups. SPARE (position 48) is read by neither program.
CREATE TABLE TB_IMDG (
  UN_ID INTEGER, UN_NO TEXT, PROPER_SHIPPING_NAME TEXT, PACKING_GROUP TEXT, CLASS_OR_DIVISION TEXT,
  SUBSIDIARY_RISK TEXT, CLEAR_LIVING_QUARTERS TEXT, SOURCES_OF_HEAT TEXT, FOOD_STUFFS TEXT,
  EXTEND_STOWAVE TEXT, EXTEND_CLASS_OR_DIVISION TEXT, EXTEND_SEGREGATION TEXT DEFAULT ',,,,,,,,,,,,,,,,,,,,',
  FLASH_POINT TEXT, MARINE_POLLUTANTS TEXT, SPECIAL_PROVISIONS TEXT, LIMITED_QUNTITIES TEXT,
  PACKING_INSTRUCTION TEXT, PACKING_PROVISION TEXT, IBC_INSTRUCTIONS TEXT, IBC_PROVISIONS TEXT,
  TANK_INSTRUCTIONS_IMO TEXT, TANK_INSTRUCTIONS_UN TEXT, TANT_INSTRUCTIONS_PROVISIONS TEXT, EMS TEXT, MFAG TEXT,
  STOWAGE_AND_SEGREGATION TEXT, PROPERTIES_AND_OBSERVATIONS TEXT, RESTRICTION_PORT TEXT,
  RESTRICTION_OPERATOR TEXT, RESTRICTION_VESSEL TEXT, OTHERRULE_PSA TEXT, OTHERRULE_LPK TEXT,
  OTHERRULE_CFR49 TEXT, OTHERRULE_SRILANKA TEXT, GENERAL_REMARK TEXT, FLASH_POINT_U TEXT, CARGO_TYPE TEXT,
  LIMITED_QUANTITIES_D TEXT, LIMITED_QUANTITIES_UNIT TEXT, EXTEND_SEGREGATION2 TEXT DEFAULT ',,,,,,,,,,,,,,,,,',
  CARGO_NAME TEXT, CARGO_TYPE1 TEXT, CARGO_TYPE2 TEXT, CARGO_TYPE3 TEXT, CARGO_CASE TEXT,
  SUBSIDIARY_RISKS2 TEXT, SHADE_FROM_RADIANT TEXT, LIMITED_QUANTITIES_EXCEPTED TEXT, SPARE TEXT,
  STOWAGE_AND_HANDLING TEXT, STOWAGE_INFO TEXT, SG26 TEXT, SG72 TEXT);

INSERT INTO TB_IMDG (UN_ID, UN_NO, PROPER_SHIPPING_NAME, PACKING_GROUP, CLASS_OR_DIVISION, SUBSIDIARY_RISK,
  EXTEND_STOWAVE, EXTEND_CLASS_OR_DIVISION, FLASH_POINT, MARINE_POLLUTANTS, SPECIAL_PROVISIONS,
  LIMITED_QUNTITIES, PACKING_INSTRUCTION, IBC_INSTRUCTIONS, TANK_INSTRUCTIONS_UN, TANT_INSTRUCTIONS_PROVISIONS, EMS) VALUES
  (12,   '0012', 'CARTRIDGES FOR WEAPONS, INERT PROJECTILE', '', '1.4S', '', '01', '1.4', '', '', '', 'None', 'P130', '', '', '', 'F-B, S-X'),
  (1005, '1005', 'AMMONIA, ANHYDROUS', '', '2.3', '8', 'D', '2.3', '', 'P', '23', 'None', 'P200', '', 'T50', '', 'F-C, S-U'),
  (1066, '1066', 'NITROGEN, COMPRESSED', '', '2.2', '', 'A', '2.2', '', '', '', '', 'P200', '', '', '', 'F-C, S-V'),
  (1075, '1075', 'PETROLEUM GASES, LIQUEFIED', '', '2.1', '', 'E', '2.1', '', '', '', 'None', 'P200', '', 'T50', '', 'F-D, S-U'),
  (1090, '1090', 'ACETONE', 'II', '3', '', 'B', '3', '-18C', '', '', '1 L', 'P001', 'IBC02', 'T4', 'TP1', 'F-E, S-D'),
  (1203, '1203', 'MOTOR SPIRIT', 'II', '3', '', 'E', '3', '-50C', '', '243', '1 L', 'P001', 'IBC02', 'T4', 'TP1', 'F-E, S-E'),
  (1230, '1230', 'METHANOL', 'II', '3', '6.1', 'B', '3', '12C', '', '279', '1 L', 'P001', 'IBC02', 'T7', 'TP2', 'F-E, S-D'),
  (1325, '1325', 'FLAMMABLE SOLID, ORGANIC, N.O.S.', 'II', '4.1', '', 'B', '4.1', '', '', '274', '1 kg', 'P002', 'IBC08', 'T3', 'TP33', 'F-A, S-G'),
  (1361, '1361', 'CARBON, animal or vegetable origin', 'II', '4.2', '', 'A', '4.2', '', '', '', 'None', 'P002', 'IBC06', 'T3', 'TP33', 'F-A, S-J'),
  (1428, '1428', 'SODIUM', 'I', '4.3', '', 'D', '4.3', '', '', '', 'None', 'P403', 'IBC04', 'T9', 'TP7 TP33', 'F-G, S-N'),
  (1547, '1547', 'ANILINE', 'II', '6.1', '', 'A', '6.1', '70C', 'P', '279', '100 ml', 'P001', 'IBC02', 'T7', 'TP2', 'F-A, S-A'),
  (1789, '1789', 'HYDROCHLORIC ACID', 'II', '8', '', 'C', '8', '', '', '', '1 L', 'P001', 'IBC02', 'T8', 'TP2', 'F-A, S-B'),
  (1823, '1823', 'SODIUM HYDROXIDE, SOLID', 'II', '8', '', 'A', '8', '', '', '', '1 kg', 'P002', 'IBC08', 'T3', 'TP33', 'F-A, S-B'),
  (1942, '1942', 'AMMONIUM NITRATE with not more than 0.2% total combustible material', 'III', '5.1', '', 'C', '5.1', '', '', '306 307', '5 kg', 'P002', 'IBC08', 'T1', 'TP33', 'F-H, S-Q'),
  (2910, '2910', 'RADIOACTIVE MATERIAL, EXCEPTED PACKAGE - LIMITED QUANTITY OF MATERIAL', '', '7', '', 'A', '7', '', '', '290 368', '', '', '', '', '', 'F-I, S-S'),
  (3077, '3077', 'ENVIRONMENTALLY HAZARDOUS SUBSTANCE, SOLID, N.O.S.', 'III', '9', '', 'A', '9', '', 'P', '274 335', '5 kg', 'P002', 'IBC08', 'T1', 'TP33', 'F-A, S-F'),
  (3105, '3105', 'ORGANIC PEROXIDE TYPE D, LIQUID', '', '5.2', '', 'D', '5.2', '', '', '122 274', '125 ml', 'P520', '', '', '', 'F-J, S-R'),
  (3291, '3291', 'CLINICAL WASTE, UNSPECIFIED, N.O.S.', 'II', '6.2', '', 'A', '6.2', '', '', '', 'None', 'P621', 'IBC620', '', '', 'F-A, S-T');

-- Stowage and segregation text, handling flags and limited quantities by entry.
UPDATE TB_IMDG SET STOWAGE_AND_SEGREGATION = 'Category ' || EXTEND_STOWAVE || '.';
UPDATE TB_IMDG SET LIMITED_QUANTITIES_D = substr(LIMITED_QUNTITIES, 1, instr(LIMITED_QUNTITIES, ' ') - 1),
  LIMITED_QUANTITIES_UNIT = substr(LIMITED_QUNTITIES, instr(LIMITED_QUNTITIES, ' ') + 1)
  WHERE LIMITED_QUNTITIES LIKE '% %';
UPDATE TB_IMDG SET CLEAR_LIVING_QUARTERS = 'Y' WHERE UN_NO IN ('1005', '1075');
UPDATE TB_IMDG SET SOURCES_OF_HEAT = '1', SHADE_FROM_RADIANT = 'Y' WHERE UN_NO IN ('1942', '3105');
UPDATE TB_IMDG SET CARGO_CASE = 'L' WHERE UN_NO IN ('1090', '1203', '1230', '1547', '1789', '3105');
UPDATE TB_IMDG SET LIMITED_QUANTITIES_EXCEPTED = 'E2' WHERE UN_NO IN ('1090', '1203', '1230', '1325', '1789', '1823');
UPDATE TB_IMDG SET LIMITED_QUANTITIES_EXCEPTED = 'E1' WHERE UN_NO IN ('1942', '3077');
UPDATE TB_IMDG SET PROPERTIES_AND_OBSERVATIONS = 'Colourless, volatile liquid. Miscible with water.' WHERE UN_NO = '1090';
UPDATE TB_IMDG SET PROPERTIES_AND_OBSERVATIONS = 'Silvery metal. Reacts violently with water, evolving hydrogen.' WHERE UN_NO = '1428';
UPDATE TB_IMDG SET PROPERTIES_AND_OBSERVATIONS = 'Colourless liquid with a pungent odour. Corrosive to most metals.' WHERE UN_NO = '1789';
-- SG36 (hydrochloric acid: separated from alkalis) and SG35 (sodium hydroxide: separated from acids).
UPDATE TB_IMDG SET CARGO_NAME = 'Acids', CARGO_TYPE1 = '1', EXTEND_SEGREGATION2 = ',,,,,,,,,,,,,,,,,2' WHERE UN_NO = '1789';
UPDATE TB_IMDG SET CARGO_NAME = 'Alkalis', CARGO_TYPE1 = '18', EXTEND_SEGREGATION2 = '2,,,,,,,,,,,,,,,,,' WHERE UN_NO = '1823';
UPDATE TB_IMDG SET CARGO_NAME = 'Ammonium compounds', CARGO_TYPE1 = '2' WHERE UN_NO = '1942';

-- Segregation between classes, every pair of the 21 class codes of ImdgEditor's segregation table
-- (IMDG Code 7.2.4): 1 away from, 2 separated from, 3 separated by a complete compartment or hold
-- from, 4 separated longitudinally by an intervening complete compartment or hold from, X see the
-- Dangerous Goods List, * see the rules for class 1 among themselves. 1.2 and 1.5 take the values of
-- 1.1, 1.6 those of 1.3, and "2" those of 2.1 (the strictest of class 2).
CREATE TABLE TB_SEGREGATION (CLASS_FIRST TEXT, CLASS_SECOND TEXT, SEGREGATION TEXT);
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('1.1','1.1','*'), ('1.1','1.2','*'), ('1.1','1.3','*'), ('1.1','1.4','*'), ('1.1','1.5','*'), ('1.1','1.6','*'), ('1.1','2','4'),
  ('1.1','2.1','4'), ('1.1','2.2','2'), ('1.1','2.3','2'), ('1.1','3','4'), ('1.1','4.1','4'), ('1.1','4.2','4'), ('1.1','4.3','4'),
  ('1.1','5.1','4'), ('1.1','5.2','4'), ('1.1','6.1','2'), ('1.1','6.2','4'), ('1.1','7','2'), ('1.1','8','4'), ('1.1','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('1.2','1.1','*'), ('1.2','1.2','*'), ('1.2','1.3','*'), ('1.2','1.4','*'), ('1.2','1.5','*'), ('1.2','1.6','*'), ('1.2','2','4'),
  ('1.2','2.1','4'), ('1.2','2.2','2'), ('1.2','2.3','2'), ('1.2','3','4'), ('1.2','4.1','4'), ('1.2','4.2','4'), ('1.2','4.3','4'),
  ('1.2','5.1','4'), ('1.2','5.2','4'), ('1.2','6.1','2'), ('1.2','6.2','4'), ('1.2','7','2'), ('1.2','8','4'), ('1.2','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('1.3','1.1','*'), ('1.3','1.2','*'), ('1.3','1.3','*'), ('1.3','1.4','*'), ('1.3','1.5','*'), ('1.3','1.6','*'), ('1.3','2','4'),
  ('1.3','2.1','4'), ('1.3','2.2','2'), ('1.3','2.3','2'), ('1.3','3','4'), ('1.3','4.1','3'), ('1.3','4.2','3'), ('1.3','4.3','4'),
  ('1.3','5.1','4'), ('1.3','5.2','4'), ('1.3','6.1','2'), ('1.3','6.2','4'), ('1.3','7','2'), ('1.3','8','2'), ('1.3','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('1.4','1.1','*'), ('1.4','1.2','*'), ('1.4','1.3','*'), ('1.4','1.4','*'), ('1.4','1.5','*'), ('1.4','1.6','*'), ('1.4','2','2'),
  ('1.4','2.1','2'), ('1.4','2.2','1'), ('1.4','2.3','1'), ('1.4','3','2'), ('1.4','4.1','2'), ('1.4','4.2','2'), ('1.4','4.3','2'),
  ('1.4','5.1','2'), ('1.4','5.2','2'), ('1.4','6.1','X'), ('1.4','6.2','4'), ('1.4','7','2'), ('1.4','8','2'), ('1.4','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('1.5','1.1','*'), ('1.5','1.2','*'), ('1.5','1.3','*'), ('1.5','1.4','*'), ('1.5','1.5','*'), ('1.5','1.6','*'), ('1.5','2','4'),
  ('1.5','2.1','4'), ('1.5','2.2','2'), ('1.5','2.3','2'), ('1.5','3','4'), ('1.5','4.1','4'), ('1.5','4.2','4'), ('1.5','4.3','4'),
  ('1.5','5.1','4'), ('1.5','5.2','4'), ('1.5','6.1','2'), ('1.5','6.2','4'), ('1.5','7','2'), ('1.5','8','4'), ('1.5','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('1.6','1.1','*'), ('1.6','1.2','*'), ('1.6','1.3','*'), ('1.6','1.4','*'), ('1.6','1.5','*'), ('1.6','1.6','*'), ('1.6','2','4'),
  ('1.6','2.1','4'), ('1.6','2.2','2'), ('1.6','2.3','2'), ('1.6','3','4'), ('1.6','4.1','3'), ('1.6','4.2','3'), ('1.6','4.3','4'),
  ('1.6','5.1','4'), ('1.6','5.2','4'), ('1.6','6.1','2'), ('1.6','6.2','4'), ('1.6','7','2'), ('1.6','8','2'), ('1.6','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('2','1.1','4'), ('2','1.2','4'), ('2','1.3','4'), ('2','1.4','2'), ('2','1.5','4'), ('2','1.6','4'), ('2','2','X'),
  ('2','2.1','X'), ('2','2.2','X'), ('2','2.3','X'), ('2','3','2'), ('2','4.1','1'), ('2','4.2','2'), ('2','4.3','X'),
  ('2','5.1','2'), ('2','5.2','2'), ('2','6.1','X'), ('2','6.2','4'), ('2','7','2'), ('2','8','1'), ('2','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('2.1','1.1','4'), ('2.1','1.2','4'), ('2.1','1.3','4'), ('2.1','1.4','2'), ('2.1','1.5','4'), ('2.1','1.6','4'), ('2.1','2','X'),
  ('2.1','2.1','X'), ('2.1','2.2','X'), ('2.1','2.3','X'), ('2.1','3','2'), ('2.1','4.1','1'), ('2.1','4.2','2'), ('2.1','4.3','X'),
  ('2.1','5.1','2'), ('2.1','5.2','2'), ('2.1','6.1','X'), ('2.1','6.2','4'), ('2.1','7','2'), ('2.1','8','1'), ('2.1','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('2.2','1.1','2'), ('2.2','1.2','2'), ('2.2','1.3','2'), ('2.2','1.4','1'), ('2.2','1.5','2'), ('2.2','1.6','2'), ('2.2','2','X'),
  ('2.2','2.1','X'), ('2.2','2.2','X'), ('2.2','2.3','X'), ('2.2','3','1'), ('2.2','4.1','X'), ('2.2','4.2','1'), ('2.2','4.3','X'),
  ('2.2','5.1','X'), ('2.2','5.2','1'), ('2.2','6.1','X'), ('2.2','6.2','2'), ('2.2','7','1'), ('2.2','8','X'), ('2.2','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('2.3','1.1','2'), ('2.3','1.2','2'), ('2.3','1.3','2'), ('2.3','1.4','1'), ('2.3','1.5','2'), ('2.3','1.6','2'), ('2.3','2','X'),
  ('2.3','2.1','X'), ('2.3','2.2','X'), ('2.3','2.3','X'), ('2.3','3','2'), ('2.3','4.1','X'), ('2.3','4.2','2'), ('2.3','4.3','X'),
  ('2.3','5.1','X'), ('2.3','5.2','2'), ('2.3','6.1','X'), ('2.3','6.2','2'), ('2.3','7','1'), ('2.3','8','X'), ('2.3','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('3','1.1','4'), ('3','1.2','4'), ('3','1.3','4'), ('3','1.4','2'), ('3','1.5','4'), ('3','1.6','4'), ('3','2','2'),
  ('3','2.1','2'), ('3','2.2','1'), ('3','2.3','2'), ('3','3','X'), ('3','4.1','X'), ('3','4.2','2'), ('3','4.3','1'),
  ('3','5.1','2'), ('3','5.2','2'), ('3','6.1','X'), ('3','6.2','3'), ('3','7','2'), ('3','8','X'), ('3','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('4.1','1.1','4'), ('4.1','1.2','4'), ('4.1','1.3','3'), ('4.1','1.4','2'), ('4.1','1.5','4'), ('4.1','1.6','3'), ('4.1','2','1'),
  ('4.1','2.1','1'), ('4.1','2.2','X'), ('4.1','2.3','X'), ('4.1','3','X'), ('4.1','4.1','X'), ('4.1','4.2','1'), ('4.1','4.3','X'),
  ('4.1','5.1','1'), ('4.1','5.2','2'), ('4.1','6.1','X'), ('4.1','6.2','3'), ('4.1','7','2'), ('4.1','8','1'), ('4.1','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('4.2','1.1','4'), ('4.2','1.2','4'), ('4.2','1.3','3'), ('4.2','1.4','2'), ('4.2','1.5','4'), ('4.2','1.6','3'), ('4.2','2','2'),
  ('4.2','2.1','2'), ('4.2','2.2','1'), ('4.2','2.3','2'), ('4.2','3','2'), ('4.2','4.1','1'), ('4.2','4.2','X'), ('4.2','4.3','1'),
  ('4.2','5.1','2'), ('4.2','5.2','2'), ('4.2','6.1','1'), ('4.2','6.2','3'), ('4.2','7','2'), ('4.2','8','1'), ('4.2','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('4.3','1.1','4'), ('4.3','1.2','4'), ('4.3','1.3','4'), ('4.3','1.4','2'), ('4.3','1.5','4'), ('4.3','1.6','4'), ('4.3','2','X'),
  ('4.3','2.1','X'), ('4.3','2.2','X'), ('4.3','2.3','X'), ('4.3','3','1'), ('4.3','4.1','X'), ('4.3','4.2','1'), ('4.3','4.3','X'),
  ('4.3','5.1','2'), ('4.3','5.2','2'), ('4.3','6.1','X'), ('4.3','6.2','2'), ('4.3','7','2'), ('4.3','8','1'), ('4.3','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('5.1','1.1','4'), ('5.1','1.2','4'), ('5.1','1.3','4'), ('5.1','1.4','2'), ('5.1','1.5','4'), ('5.1','1.6','4'), ('5.1','2','2'),
  ('5.1','2.1','2'), ('5.1','2.2','X'), ('5.1','2.3','X'), ('5.1','3','2'), ('5.1','4.1','1'), ('5.1','4.2','2'), ('5.1','4.3','2'),
  ('5.1','5.1','X'), ('5.1','5.2','2'), ('5.1','6.1','1'), ('5.1','6.2','3'), ('5.1','7','1'), ('5.1','8','2'), ('5.1','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('5.2','1.1','4'), ('5.2','1.2','4'), ('5.2','1.3','4'), ('5.2','1.4','2'), ('5.2','1.5','4'), ('5.2','1.6','4'), ('5.2','2','2'),
  ('5.2','2.1','2'), ('5.2','2.2','1'), ('5.2','2.3','2'), ('5.2','3','2'), ('5.2','4.1','2'), ('5.2','4.2','2'), ('5.2','4.3','2'),
  ('5.2','5.1','2'), ('5.2','5.2','X'), ('5.2','6.1','1'), ('5.2','6.2','3'), ('5.2','7','2'), ('5.2','8','2'), ('5.2','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('6.1','1.1','2'), ('6.1','1.2','2'), ('6.1','1.3','2'), ('6.1','1.4','X'), ('6.1','1.5','2'), ('6.1','1.6','2'), ('6.1','2','X'),
  ('6.1','2.1','X'), ('6.1','2.2','X'), ('6.1','2.3','X'), ('6.1','3','X'), ('6.1','4.1','X'), ('6.1','4.2','1'), ('6.1','4.3','X'),
  ('6.1','5.1','1'), ('6.1','5.2','1'), ('6.1','6.1','X'), ('6.1','6.2','1'), ('6.1','7','X'), ('6.1','8','X'), ('6.1','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('6.2','1.1','4'), ('6.2','1.2','4'), ('6.2','1.3','4'), ('6.2','1.4','4'), ('6.2','1.5','4'), ('6.2','1.6','4'), ('6.2','2','4'),
  ('6.2','2.1','4'), ('6.2','2.2','2'), ('6.2','2.3','2'), ('6.2','3','3'), ('6.2','4.1','3'), ('6.2','4.2','3'), ('6.2','4.3','2'),
  ('6.2','5.1','3'), ('6.2','5.2','3'), ('6.2','6.1','1'), ('6.2','6.2','X'), ('6.2','7','3'), ('6.2','8','3'), ('6.2','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('7','1.1','2'), ('7','1.2','2'), ('7','1.3','2'), ('7','1.4','2'), ('7','1.5','2'), ('7','1.6','2'), ('7','2','2'),
  ('7','2.1','2'), ('7','2.2','1'), ('7','2.3','1'), ('7','3','2'), ('7','4.1','2'), ('7','4.2','2'), ('7','4.3','2'),
  ('7','5.1','1'), ('7','5.2','2'), ('7','6.1','X'), ('7','6.2','3'), ('7','7','X'), ('7','8','2'), ('7','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('8','1.1','4'), ('8','1.2','4'), ('8','1.3','2'), ('8','1.4','2'), ('8','1.5','4'), ('8','1.6','2'), ('8','2','1'),
  ('8','2.1','1'), ('8','2.2','X'), ('8','2.3','X'), ('8','3','X'), ('8','4.1','1'), ('8','4.2','1'), ('8','4.3','1'),
  ('8','5.1','2'), ('8','5.2','2'), ('8','6.1','X'), ('8','6.2','3'), ('8','7','2'), ('8','8','X'), ('8','9','X');
INSERT INTO TB_SEGREGATION (CLASS_FIRST, CLASS_SECOND, SEGREGATION) VALUES
  ('9','1.1','X'), ('9','1.2','X'), ('9','1.3','X'), ('9','1.4','X'), ('9','1.5','X'), ('9','1.6','X'), ('9','2','X'),
  ('9','2.1','X'), ('9','2.2','X'), ('9','2.3','X'), ('9','3','X'), ('9','4.1','X'), ('9','4.2','X'), ('9','4.3','X'),
  ('9','5.1','X'), ('9','5.2','X'), ('9','6.1','X'), ('9','6.2','X'), ('9','7','X'), ('9','8','X'), ('9','9','X');

-- Permitted mixed stowage of class 1 by compatibility group (IMDG Code 7.2.7.2), permitted pairs
-- only: X permitted; 1 B with D only in separate compartments of one unit; 2 N with C, D or E
-- treated as group E; 3 L only with the same substance.
CREATE TABLE TB_PERMITTED_MIXED_STOWAGE (COMPATIBILITY_GROUP_FIRST TEXT, COMPATIBILITY_GROUP_SECOND TEXT, STOWAGE TEXT);
INSERT INTO TB_PERMITTED_MIXED_STOWAGE VALUES
  ('A','A','X'),
  ('B','B','X'), ('B','D','1'), ('B','S','X'),
  ('C','C','X'), ('C','D','X'), ('C','E','X'), ('C','G','X'), ('C','N','2'), ('C','S','X'),
  ('D','B','1'), ('D','C','X'), ('D','D','X'), ('D','E','X'), ('D','G','X'), ('D','N','2'), ('D','S','X'),
  ('E','C','X'), ('E','D','X'), ('E','E','X'), ('E','G','X'), ('E','N','2'), ('E','S','X'),
  ('F','F','X'), ('F','S','X'),
  ('G','C','X'), ('G','D','X'), ('G','E','X'), ('G','G','X'), ('G','S','X'),
  ('H','H','X'), ('H','S','X'),
  ('J','J','X'), ('J','S','X'),
  ('K','K','X'), ('K','S','X'),
  ('L','L','3'),
  ('N','C','2'), ('N','D','2'), ('N','E','2'), ('N','N','X'), ('N','S','X'),
  ('S','B','X'), ('S','C','X'), ('S','D','X'), ('S','E','X'), ('S','F','X'), ('S','G','X'), ('S','H','X'),
  ('S','J','X'), ('S','K','X'), ('S','N','X'), ('S','S','X');

-- Stowage categories on a cargo ship: ON = on deck only (StowagePlanner keeps these), ON/UNDER = on or under deck.
CREATE TABLE TB_STOWAGE_CATEGORY (CATEGORY TEXT, STOWAGE TEXT);
INSERT INTO TB_STOWAGE_CATEGORY VALUES
  ('01','ON/UNDER'), ('02','ON/UNDER'), ('03','ON/UNDER'), ('04','ON/UNDER'), ('05','ON'),
  ('A','ON/UNDER'), ('B','ON/UNDER'), ('C','ON'), ('D','ON'), ('E','ON/UNDER');

-- Label images by class code: the image names of ImdgEditor's Properties/Resources.
CREATE TABLE TB_IMAGE (IMAGE TEXT, IMAGE_FILE TEXT);
INSERT INTO TB_IMAGE VALUES
  ('1','IMDG_1'), ('1.1','IMDG_1.1'), ('1.2','IMDG_1.2'), ('1.3','IMDG_1.3'), ('1.4','IMDG_1.4'), ('1.5','IMDG_1.5'),
  ('1.6','IMDG_1.6'), ('2','IMDG_2'), ('2.1','IMDG_2.1'), ('2.2','IMDG_2.2'), ('2.3','IMDG_2.3'), ('3','IMDG_3'),
  ('4.1','IMDG_4.1'), ('4.2','IMDG_4.2'), ('4.3','IMDG_4.3'), ('5.1','IMDG_5.1'), ('5.2','IMDG_5.2'),
  ('6.1','IMDG_6.1'), ('6.2','IMDG_6.2'), ('7','IMDG_7'), ('8','IMDG_8'), ('9','IMDG_9'),
  ('P','Marine_Pollutants_P'), ('PP','Marine_Pollutants_PP');
