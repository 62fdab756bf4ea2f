-- Tables and columns named by the program's own parameterized SQL (Database.cs, EntryPanel.Handlers.cs).
CREATE TABLE IF NOT EXISTS items (
  id INT NOT NULL PRIMARY KEY,
  reserved DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS reservations (
  item_id INT NOT NULL,
  quantity DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS deliveries (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  number INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sub_entries (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  line_id INT NOT NULL,
  status INT NOT NULL DEFAULT 0,
  returned DOUBLE NOT NULL DEFAULT 0
);
