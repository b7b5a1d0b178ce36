-- Demo data for hospital KH, dated from the current date. Request numbers are KH, the year's two digits and 6 digits.
INSERT INTO HOSPITALSETTINGS VALUES ('../Img');

INSERT INTO OUTLET VALUES
    ('OPPH', 'OP Pharmacy', 'KH'),
    ('IPPH', 'IP Pharmacy', 'KH'),
    ('OPD', 'OPD Clinic', 'KH'),
    ('ER', 'Emergency', 'KH'),
    ('WARD1', 'Ward 1 General', 'KH'),
    ('WARD2', 'Ward 2 Surgical', 'KH');

INSERT INTO PHARMACY VALUES ('P1', 'Main Pharmacy', 'OPPH'), ('P2', 'Inpatient Pharmacy', 'IPPH');

INSERT INTO PATIENT VALUES
    ('KH000101', 'Mr.', 'John Mathew', 'KH000101.png', 'NO', 'C'),
    ('KH000102', 'Mrs.', 'Anna Joseph', NULL, 'VI', 'R'),
    ('KH000103', 'Mr.', 'Ravi Kumar', 'KH000103.png', 'VV', NULL),
    ('KH000104', 'Ms.', 'Sara Thomas', NULL, 'NO', NULL),
    ('KH000105', 'Mr.', 'Peter Paul', NULL, 'NO', 'C'),
    ('KH000106', 'Mrs.', 'Lakshmi Menon', NULL, 'NO', NULL);

INSERT INTO DOCTOR VALUES ('D01', 'Dr. Arun Nair', 'Cardiology'), ('D02', 'Dr. Meera Pillai', 'General Medicine');

INSERT INTO PATDRGREQMST (DR_SLNO, DRD_DATE, DRC_MHCODE, PH_CODE, OU_CODE, PT_NO, IP_NO, DO_CODE, DRC_BILLPAYMODE,
        DRC_DISCHARGEADVICE, DRC_PRIORITY, DRC_CRTYPE, DRC_STATUS)
SELECT 'KH' || TO_CHAR(CURRENT_DATE, 'YY') || slno, CURRENT_DATE - days, 'KH', ph, ou, pt, ip, doc, paymode, advice, priority, crtype, status
FROM (VALUES
    ('000001', 0, 'P1', 'OPD', 'KH000101', NULL, 'D01', 'C', 'N', 'N', NULL, 'P'),
    ('000002', 0, 'P1', 'OPD', 'KH000102', NULL, 'D02', 'R', 'N', 'H', NULL, 'P'),
    ('000003', 0, 'P1', 'WARD1', 'KH000103', 'IP0001', 'D01', 'I', 'Y', 'N', NULL, 'P'),
    ('000004', 0, 'P1', 'WARD2', 'KH000104', 'IP0002', 'D02', 'M', 'N', 'H', 'R', 'P'),
    ('000005', 0, 'P1', 'ER', 'KH000105', NULL, 'D01', 'O', 'N', 'N', NULL, 'P'),
    ('000006', 0, 'P1', 'WARD1', 'KH000106', 'IP0003', 'D02', 'N', 'N', 'N', NULL, 'P'),
    ('000007', 0, 'P1', 'OPD', 'KH000101', NULL, 'D01', 'C', 'N', 'N', NULL, 'S'),
    ('000008', 0, 'P1', 'OPD', 'KH000102', NULL, 'D02', 'C', 'N', 'N', NULL, 'C'),
    ('000009', 1, 'P1', 'OPD', 'KH000101', NULL, 'D02', 'C', 'N', 'N', NULL, 'P'),
    ('000010', 2, 'P1', 'WARD2', 'KH000103', 'IP0001', 'D01', 'I', 'N', 'N', NULL, 'P'),
    ('000011', 3, 'P1', 'ER', 'KH000105', NULL, 'D02', 'C', 'N', 'H', NULL, 'P'),
    ('000012', 0, 'P2', 'WARD1', 'KH000104', 'IP0002', 'D01', 'I', 'N', 'N', NULL, 'P'),
    ('000013', 0, 'P2', 'WARD2', 'KH000106', 'IP0003', 'D02', 'I', 'Y', 'N', NULL, 'P')
) AS request (slno, days, ph, ou, pt, ip, doc, paymode, advice, priority, crtype, status);

-- ADMIN may cancel pending requests; CLERK may not.
INSERT INTO USERMENU VALUES
    ('KH', 'ADMIN', 'PB', 'S', 'ALLOW_CANCEL_PENDREQUEST'),
    ('KH', 'ADMIN', 'PB', 'S', 'PENDING_REQUESTS'),
    ('KH', 'CLERK', 'PB', 'S', 'PENDING_REQUESTS');
