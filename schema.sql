CREATE TABLE dbo.aspnet_Users (
    ApplicationId UniqueIdentifier NOT NULL,
    UserId UniqueIdentifier NOT NULL PRIMARY KEY,
    UserName NVarChar(256) NOT NULL,
    LoweredUserName NVarChar(256) NOT NULL,
    MobileAlias NVarChar(16),
    IsAnonymous Bit NOT NULL,
    LastActivityDate DateTime NOT NULL
);

CREATE TABLE C300335_zaldenor.ChatMessages (
    id UniqueIdentifier NOT NULL PRIMARY KEY,
    texted_at DateTime NOT NULL,
    author_id UniqueIdentifier NOT NULL,
    text NVarChar(140) NOT NULL,
    is_deleted Bit NOT NULL
);

CREATE TABLE C300335_zaldenor.Votes (
    id BigInt NOT NULL PRIMARY KEY
);

CREATE TABLE C300335_zaldenor.VoteAnswers (
    order_n Int NOT NULL,
    vote_id BigInt NOT NULL,
    answer_text NVarChar(250) NOT NULL,
    PRIMARY KEY (order_n, vote_id)
);

CREATE TABLE C300335_zaldenor.VoteByUsers (
    user_id UniqueIdentifier NOT NULL,
    vote_id BigInt NOT NULL,
    answer_n Int NOT NULL,
    PRIMARY KEY (user_id, vote_id, answer_n)
);
