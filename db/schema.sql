-- Plans, sub-obligations and the plans' sub-obligation lines, with the seed the site opens on.
DROP TABLE IF EXISTS SubObPlan, SubOb, FSDataPlan;

CREATE TABLE FSDataPlan (
	PlanDrctvID int PRIMARY KEY,
	FiscalYr varchar(4) NOT NULL,
	FundSrcCd varchar(10) NOT NULL,
	CntryID int NOT NULL
);

CREATE TABLE SubOb (
	SubObID int PRIMARY KEY,
	CntryID int NOT NULL,
	PlanDrctvID int NOT NULL REFERENCES FSDataPlan,
	SubObCd varchar(20) NOT NULL,
	SubObDesc varchar(100) NOT NULL
);

CREATE TABLE SubObPlan (
	SubObPlanID int PRIMARY KEY,
	PlanDrctvID int NOT NULL REFERENCES FSDataPlan,
	SubObID int NOT NULL REFERENCES SubOb,
	PlanAmt numeric(12, 2) NOT NULL
);

INSERT INTO FSDataPlan VALUES (87601, '2026', 'DA', 1), (87602, '2026', 'ESF', 2);
INSERT INTO SubOb VALUES
	(1, 1, 87601, 'SO-1-01', 'Health services'),
	(2, 1, 87601, 'SO-1-02', 'Water and sanitation'),
	(3, 2, 87601, 'SO-2-01', 'Basic education'),
	(4, 2, 87602, 'SO-2-02', 'Agriculture');
INSERT INTO SubObPlan VALUES (1, 87601, 1, 125000), (2, 87601, 2, 80000), (3, 87602, 4, 50000);
