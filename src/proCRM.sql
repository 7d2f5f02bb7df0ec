-- proCRM.db 的結構與初始資料 (SQLite)；建置時在執行檔旁建立。

CREATE TABLE 使用者 (登入帳號 TEXT PRIMARY KEY, 密碼 TEXT);
INSERT INTO 使用者 VALUES ('admin', '1234');

-- 單一註冊資料列 ID = 1：未註冊、未啟動。
CREATE TABLE REG (ID INTEGER PRIMARY KEY, 註冊姓名 TEXT, 產品版本 TEXT, 產品序號 TEXT, 註冊碼 TEXT, 註冊檔 TEXT,
  啟動日期 TEXT, 啟動次數 INTEGER, 註冊日期 TEXT, 註冊成功 BIT, 註冊次數 INTEGER, 產品啟動 BIT, 網路驗證碼 TEXT);
INSERT INTO REG VALUES (1, '', '', '', '', '', '', 0, '', 0, 0, 0, '');

CREATE TABLE 人 (AutoNo INTEGER PRIMARY KEY AUTOINCREMENT,
  會員編號 TEXT, 上線編號 TEXT, 階層 TEXT, 重要 TEXT, 姓名 TEXT, 性別 TEXT, 生日 TEXT, 血型 TEXT,
  狀態 TEXT, 身分證 TEXT, 國籍 TEXT, 類別 TEXT, 職業 TEXT, 公司名稱 TEXT, 職稱 TEXT, EMAIL TEXT,
  EMAIL二 TEXT, 電話_住電 TEXT, 電話_手機 TEXT, 電話_手機二 TEXT, 電話_公司 TEXT, 電話_分機 TEXT,
  地址_直轄縣市 TEXT, 地址_市鄉鎮區 TEXT, 地址_門牌號碼 TEXT, 學歷 TEXT, 學校 TEXT, 科系 TEXT,
  家庭資訊 TEXT, 興趣 TEXT, 聯繫紀錄 TEXT, 備註 TEXT);

CREATE TABLE INDEX_POST (直轄縣市 TEXT, 市鄉鎮區 TEXT);
INSERT INTO INDEX_POST VALUES ('無', '無'),
  ('台北市', '中正區'), ('台北市', '大安區'), ('台北市', '信義區'), ('台北市', '士林區'),
  ('台中市', '西屯區'), ('台中市', '北區'), ('台中市', '豐原區'),
  ('高雄市', '前金區'), ('高雄市', '苓雅區'), ('高雄市', '鳳山區'),
  ('花蓮縣', '花蓮市'), ('花蓮縣', '吉安鄉');

CREATE TABLE 國家索引 (國家 TEXT);
INSERT INTO 國家索引 VALUES ('台灣'), ('日本'), ('美國'), ('香港'), ('中國大陸');

-- 名單查詢：人 的所有欄位，加上 年齡 (今年減出生年)、年齡身分 (同 Form_CallEDIT.年齡CHK) 與完整 地址。
CREATE VIEW 名單查詢 AS
SELECT *,
  CASE WHEN 年齡 = '' THEN ''
       WHEN CAST(年齡 AS INTEGER) = 0 THEN '新生兒'
       WHEN CAST(年齡 AS INTEGER) BETWEEN 1 AND 5 THEN '幼稚園(含以下)'
       WHEN CAST(年齡 AS INTEGER) BETWEEN 6 AND 11 THEN '國小學生'
       WHEN CAST(年齡 AS INTEGER) BETWEEN 12 AND 15 THEN '國中生'
       WHEN CAST(年齡 AS INTEGER) BETWEEN 16 AND 18 THEN '高中生'
       WHEN CAST(年齡 AS INTEGER) BETWEEN 19 AND 25 THEN '大學生'
       WHEN CAST(年齡 AS INTEGER) BETWEEN 26 AND 99 THEN '上班族'
       ELSE '可能住天堂' END AS 年齡身分
FROM (SELECT 人.*,
        CASE WHEN ifnull(生日, '') = '' THEN ''
             ELSE CAST(strftime('%Y', 'now') - substr(生日, 1, 4) AS TEXT) END AS 年齡,
        ifnull(地址_直轄縣市, '') || ifnull(地址_市鄉鎮區, '') || ifnull(地址_門牌號碼, '') AS 地址
      FROM 人);
