-- The staging database from which AccountingJournalVoucher reads the journal vouchers to transfer.
CREATE TABLE JournalVoucherHeader (
    ID int NOT NULL PRIMARY KEY,
    VoucherNo int NOT NULL,
    BranchCode int NULL,
    SlaveNo nvarchar(50) NULL,
    VoucherDate datetime NULL,
    JournalVoucherKindID int NOT NULL,
    Comment nvarchar(500) NULL,
    IsTransferred bit NULL
)
GO
CREATE TABLE JournalVoucherDetail (
    ID int NOT NULL PRIMARY KEY,
    JournalVoucherHeaderID int NOT NULL,
    BranchCode int NULL,
    RowNo int NOT NULL,
    SubLedgerCode int NULL,
    DetailLedger1Code bigint NULL,
    DetailLedger2Code bigint NULL,
    DetailLedger3Code bigint NULL,
    DetailLedger4Code bigint NULL,
    DetailLedger5Code bigint NULL,
    DetailLedger6Code bigint NULL,
    Price decimal(18, 4) NOT NULL,
    TrackKindCode int NULL,
    TrackNo nvarchar(50) NULL,
    TrackDate datetime NULL,
    Comment nvarchar(500) NULL,
    LatinComment nvarchar(500) NULL,
    CurrencyCode int NULL,
    Amount decimal(18, 4) NULL,
    CurrencyPrice decimal(18, 4) NULL
)
GO
-- Purges the headers that were transferred, with their detail rows.
CREATE PROCEDURE dbo.uspDeleteTransferredVoucher AS
    DELETE FROM JournalVoucherDetail WHERE JournalVoucherHeaderID IN (SELECT ID FROM JournalVoucherHeader WHERE IsTransferred = 1);
    DELETE FROM JournalVoucherHeader WHERE IsTransferred = 1;
GO
