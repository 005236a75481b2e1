-- Tables read by sp_MisReports and the sign-in page. Loading this file again keeps the data.
CREATE TABLE IF NOT EXISTS Customer (
    CustomerId INT AUTO_INCREMENT PRIMARY KEY,
    CustomerName VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS Sample (
    SampleId INT AUTO_INCREMENT PRIMARY KEY,
    CustomerId INT NOT NULL,
    TestType VARCHAR(100) NOT NULL,
    Status VARCHAR(50) NOT NULL,
    ReceivedDate DATETIME NOT NULL,
    FOREIGN KEY (CustomerId) REFERENCES Customer (CustomerId)
);

CREATE TABLE IF NOT EXISTS Invoice (
    InvoiceId INT AUTO_INCREMENT PRIMARY KEY,
    InvoiceDate DATETIME NOT NULL
);

-- Password holds SHA2(password, 256) in hex.
CREATE TABLE IF NOT EXISTS Users (
    UserId INT AUTO_INCREMENT PRIMARY KEY,
    LoginName VARCHAR(50) NOT NULL UNIQUE,
    Password CHAR(64) NOT NULL,
    UserRole VARCHAR(50) NOT NULL
);

-- flag 1: (CustomerId, CustomerName, count), flag 2: (count, test type), flag 3: (count, status),
-- each over the samples received from FromDate to ToDate; flag 4: (MonthName, Quantity), the
-- invoices of each month of the year of ToDate, in month order.
DELIMITER //
CREATE OR REPLACE PROCEDURE sp_MisReports(IN flag INT, IN FromDate DATETIME, IN ToDate DATETIME, OUT returnval VARCHAR(50))
BEGIN
    IF flag = 1 THEN
        SELECT c.CustomerId, c.CustomerName, COUNT(*) AS SampleCount
        FROM Sample s JOIN Customer c ON c.CustomerId = s.CustomerId
        WHERE s.ReceivedDate BETWEEN FromDate AND ToDate
        GROUP BY c.CustomerId, c.CustomerName ORDER BY c.CustomerName;
    ELSEIF flag = 2 THEN
        SELECT COUNT(*) AS SampleCount, TestType FROM Sample
        WHERE ReceivedDate BETWEEN FromDate AND ToDate GROUP BY TestType ORDER BY TestType;
    ELSEIF flag = 3 THEN
        SELECT COUNT(*) AS SampleCount, Status FROM Sample
        WHERE ReceivedDate BETWEEN FromDate AND ToDate GROUP BY Status ORDER BY Status;
    ELSEIF flag = 4 THEN
        SELECT MONTHNAME(InvoiceDate) AS MonthName, COUNT(*) AS Quantity FROM Invoice
        WHERE YEAR(InvoiceDate) = YEAR(ToDate)
        GROUP BY MONTH(InvoiceDate), MONTHNAME(InvoiceDate) ORDER BY MONTH(InvoiceDate);
    END IF;
END //
DELIMITER ;
