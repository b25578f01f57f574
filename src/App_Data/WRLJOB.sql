-- The site's database: the tables and columns that CompanyUploadedJobView.aspx uses.

-- A company; CompanyLogo is its logo's URL, or the marker 'No Logo Uploaded'.
CREATE TABLE JobMasterC (
    ID varchar(50) NOT NULL PRIMARY KEY,
    CompanyLogo varchar(200) NOT NULL
)
GO

-- A job uploaded by a company (ComUid). PaymentForJob: 1 active, 0 inactive; HotJob: 1 hot, 0 general.
CREATE TABLE JobDetails (
    JobID varchar(50) NOT NULL PRIMARY KEY,
    ComUid varchar(50) NOT NULL,
    JobName varchar(100) NOT NULL,
    JobProf varchar(100) NOT NULL,
    JobSkill varchar(200) NOT NULL,
    JobExp int NOT NULL,
    JobExpMax int NOT NULL,
    JobLoc varchar(100) NOT NULL,
    PaymentForJob int NOT NULL,
    HotJob int NOT NULL
)
GO
