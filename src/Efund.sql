CREATE TABLE Client (FName varchar(50));

CREATE TABLE SubBroker (FName varchar(50));

CREATE TABLE Transact (
    TranNumber varchar(10) NOT NULL PRIMARY KEY,
    CName varchar(50),
    SBName varchar(50),
    FundName varchar(50),
    SchemeName varchar(50),
    Amount int,
    ChequeNo varchar(6),
    DDNo varchar(6));

CREATE TABLE MIS (
    [Date] varchar(10),
    Months varchar(20),
    Number varchar(10),
    BOSlNo varchar(20) NOT NULL PRIMARY KEY,
    AppNumber varchar(10),
    CName varchar(50),
    SBName varchar(50),
    Cheque_OR_DD varchar(6),
    FundName varchar(50),
    FundScheme varchar(50),
    Amount varchar(20),
    EntryLoad varchar(20),
    BrokerageRecieved varchar(20),
    UFC_plusPercent varchar(20),
    Recievable varchar(20),
    ServiceTax varchar(20),
    NetAfterST varchar(20),
    UFS_minusPercent varchar(20),
    Payable varchar(20),
    OtherExpenses varchar(20),
    Profit varchar(20));
