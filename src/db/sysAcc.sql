-- sysAcc: the list of financial years (SAL); the login form lists it and each year lives in database 'tala' + sal.
CREATE TABLE SAL (
    sal nchar(4) NOT NULL PRIMARY KEY,
    name nvarchar(50) NULL
)
GO


INSERT INTO SAL (sal, name) VALUES ('1404', N'1404')
GO
