CREATE TABLE IF NOT EXISTS [Группы] (
    [Код] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Отдел] TEXT
);
CREATE TABLE IF NOT EXISTS [Компьютеры] (
    [Код] INTEGER PRIMARY KEY AUTOINCREMENT,
    [КодГруппы] INTEGER NOT NULL,
    [ИмяКомпьютера] TEXT,
    [IP] TEXT,
    [Алиас] TEXT
);
INSERT OR IGNORE INTO [Группы] ([Код], [Отдел]) VALUES (1, 'Все');
INSERT OR IGNORE INTO [Группы] ([Код], [Отдел]) VALUES (2, 'БД');
