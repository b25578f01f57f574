-- Sample data: company C1001 with a logo and twelve jobs, active and inactive, hot and general,
-- one of them (J1005) still active past its expiry date; company C1002 with no logo and no jobs.
INSERT INTO JobMasterC (ID, CompanyLogo) VALUES ('C1001', 'image/companylogo.gif');
INSERT INTO JobMasterC (ID, CompanyLogo) VALUES ('C1002', 'No Logo Uploaded');

INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1001', 'C1001', 'Web Developer', 'Software Engineer', 'C#, ASP.NET, SQL Server', 2, 5, 'Pune', 1, 1, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1002', 'C1001', 'Database Administrator', 'DBA', 'SQL Server, T-SQL', 3, 6, 'Mumbai', 1, 0, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1003', 'C1001', 'Tester', 'QA Engineer', 'Manual and automated testing', 1, 3, 'Delhi', 0, 0, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1004', 'C1001', 'Team Lead', 'Project Lead', 'Scrum, C#', 5, 8, 'Bangalore', 0, 1, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1005', 'C1001', 'Web Designer', 'Designer', 'HTML, CSS', 1, 4, 'Pune', 1, 0, '2020-01-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1006', 'C1001', 'Network Engineer', 'Network Administrator', 'Routing, Firewalls', 2, 6, 'Chennai', 0, 0, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1007', 'C1001', 'Accountant', 'Accounts Executive', 'Tally, GST', 2, 4, 'Hyderabad', 1, 0, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1008', 'C1001', 'Sales Executive', 'Sales', 'Negotiation', 0, 2, 'Kolkata', 0, 0, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1009', 'C1001', 'Java Developer', 'Software Engineer', 'Java, Spring', 3, 7, 'Noida', 1, 1, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1010', 'C1001', 'HR Executive', 'Human Resources', 'Recruitment', 1, 3, 'Pune', 1, 0, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1011', 'C1001', 'Support Engineer', 'Technical Support', 'Windows, Networking', 0, 2, 'Mumbai', 0, 0, '2099-12-31T00:00:00');
INSERT INTO JobDetails (JobID, ComUid, JobName, JobProf, JobSkill, JobExp, JobExpMax, JobLoc, PaymentForJob, HotJob, JobExpiryDate) VALUES ('J1012', 'C1001', 'Business Analyst', 'Analyst', 'Requirements, UML', 4, 9, 'Gurgaon', 1, 0, '2099-12-31T00:00:00');
GO
