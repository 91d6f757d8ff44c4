CREATE TABLE 客人 (ID serial PRIMARY KEY, 名字 text NOT NULL, 地址 text);
INSERT INTO 客人 (名字, 地址) VALUES ('张三', '北京'), ('李四', '上海'), ('王五', NULL);
