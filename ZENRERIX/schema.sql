-- Account database of the login (Program.Main, 数据库): the columns 数据库 reads. Ships with no rows,
-- so every login is refused; make no account here.
SET NAMES utf8mb4;
CREATE TABLE IF NOT EXISTS 账号 (
    账号 VARCHAR(64) NOT NULL PRIMARY KEY,
    密码 VARCHAR(64) NOT NULL DEFAULT '',
    头像 MEDIUMBLOB NULL,
    网卡名称 VARCHAR(255) NOT NULL DEFAULT '',
    网卡地址 VARCHAR(32) NOT NULL DEFAULT ''
);
