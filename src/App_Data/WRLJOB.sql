-- The site's database: the tables and columns that CompanyUploadedJobView.aspx uses.

-- A company; CompanyLogo is its logo's URL, or the marker 'No Logo Uploaded'.
CREATE TABLE JobMasterC (
    ID varchar(50) NOT NULL PRIMARY KEY,
    CompanyLogo varchar(200) NOT NULL
)
GO

-- A job uploaded by a company (ComUid). PaymentForJob: 1 active, 0 inactive; HotJob: 1 hot, 0 general;
-- JobExpiryDate: when an active job stops being active.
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
    HotJob int NOT NULL,
    JobExpiryDate datetime NOT NULL
)
GO

-- Called before a job is edited: an active job past its expiry date is set inactive. Returns 1 when
-- the job is active and can be edited, 0 when it is inactive (or has just expired).
CREATE PROCEDURE JobExpiration
    @JobID varchar(50)
AS
    UPDATE JobDetails SET PaymentForJob = 0 WHERE JobID = @JobID AND JobExpiryDate < GETDATE();
    RETURN (SELECT COUNT(*) FROM JobDetails WHERE JobID = @JobID AND PaymentForJob = 1);
GO
