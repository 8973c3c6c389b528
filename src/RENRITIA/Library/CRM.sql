-- The CRM database: one table a business object, columns as each class's metadata gives them.
CREATE TABLE Users (
    LogonName varchar(50) PRIMARY KEY,
    FullName varchar(50),
    Permission varchar(10)
);

CREATE TABLE Programs (
    ProgramName varchar(50) PRIMARY KEY
);

CREATE TABLE EntityProgram (
    MRN varchar(36),
    EnrolledProgram varchar(50),
    PRIMARY KEY (MRN, EnrolledProgram)
);

CREATE TABLE Visits (
    VisitID char(15),
    MRN varchar(36),
    PatientClass char(1),
    AdmissionType char(2),
    AdmitDate datetime,
    Service varchar(10),
    Clinic varchar(50),
    PatientType varchar(6),
    FinancialClass varchar(50),
    CurrLocation varchar(12)
);
