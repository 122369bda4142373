-- Stand-in for the SelsaRo database server, on MariaDB: the tables that the model's stored procedures
-- work on, a few sample rows, and the procedures. Running it again resets the data.
DROP DATABASE IF EXISTS selsaro;
CREATE DATABASE selsaro CHARACTER SET utf8mb4;
USE selsaro;

CREATE TABLE client (
  client_id DECIMAL(18,0) PRIMARY KEY,
  name VARCHAR(255) NOT NULL,
  city VARCHAR(255) NOT NULL,
  net_id DECIMAL(18,0) NULL,
  price_id INT NOT NULL
);

CREATE TABLE product (
  product_id INT PRIMARY KEY,
  name VARCHAR(255) NOT NULL,
  manufacturer VARCHAR(255) NOT NULL,
  ean VARCHAR(13),
  life BOOL NOT NULL,
  register_price VARCHAR(32),
  nds DOUBLE,
  series VARCHAR(64),
  shelf_life VARCHAR(32),
  certificate_number VARCHAR(64),
  date_certificate_conformity VARCHAR(32),
  produces_price DECIMAL(12,2),
  cargo_customs_declaration VARCHAR(64),
  quantity INT NOT NULL
);

CREATE TABLE price (
  price_id INT,
  product_id INT,
  price DECIMAL(12,2) NOT NULL,
  PRIMARY KEY (price_id, product_id)
);

CREATE TABLE fact (
  fact_id INT AUTO_INCREMENT PRIMARY KEY,
  date_create DATETIME NOT NULL,
  client_id DECIMAL(18,0) NOT NULL,
  price_id INT NOT NULL,
  comment VARCHAR(255) NULL,
  invoice_id DOUBLE NULL,
  invoice_date DATETIME NULL
);

CREATE TABLE fact_product (
  fact_id INT NOT NULL,
  product_id INT NOT NULL,
  `count` INT NOT NULL,
  price DECIMAL(12,2) NOT NULL,
  reserved INT NULL
);

INSERT INTO client VALUES
  (100, 'Zdorovie pharmacy chain', 'Moscow', NULL, 1),
  (101, 'Zdorovie pharmacy 1', 'Moscow', 100, 1),
  (102, 'Zdorovie pharmacy 2', 'Tula', 100, 1),
  (200, 'Lotos pharmacy', 'Kaluga', NULL, 1);

INSERT INTO product VALUES
  (1, 'Paracetamol 500 mg N20', 'Pharmstandard', '4601234567890', TRUE, '35.00', 10, 'PC0126', '2028-01-31',
   'RU.001.PC0126', '2026-02-10', 30.00, '10130010/100226/0001234', 100000),
  (2, 'Ibuprofen 200 mg N50', 'Biosintez', '4601234567891', FALSE, NULL, 10, 'IB0326', '2028-03-31',
   'RU.002.IB0326', '2026-04-02', 95.50, NULL, 100000),
  (3, 'Vitamin C 250 mg N100', 'Marbiopharm', '4601234567892', FALSE, NULL, 20, 'VC0526', '2027-05-31',
   'RU.003.VC0526', '2026-06-15', 48.00, NULL, 100000),
  (4, 'Insulin glargine 100 IU/ml 3 ml N5', 'Geropharm', '4601234567893', TRUE, '3100.00', 10, 'IG0826',
   '2027-08-31', 'RU.004.IG0826', '2026-09-01', 2900.00, '10130010/010926/0005678', 5);

INSERT INTO price VALUES (1, 1, 42.50), (1, 2, 120.00), (1, 3, 65.90), (1, 4, 3350.00);

DELIMITER //

CREATE PROCEDURE order_create(date_create DATETIME, client_id DECIMAL(18,0), price_id INT, comment VARCHAR(255))
BEGIN
  INSERT INTO fact (date_create, client_id, price_id, comment) VALUES (date_create, client_id, price_id, comment);
  SELECT f.fact_id FROM fact f WHERE f.fact_id = LAST_INSERT_ID();
END //

CREATE PROCEDURE order_add_product(fact_id INT, product_id INT, `count` INT, price DECIMAL(12,2))
BEGIN
  INSERT INTO fact_product (fact_id, product_id, `count`, price) VALUES (fact_id, product_id, `count`, price);
END //

CREATE PROCEDURE order_auto_reservation(fact_num INT)
BEGIN
  DECLARE done BOOL DEFAULT FALSE;
  DECLARE line_product, line_count, taken INT;
  DECLARE order_lines CURSOR FOR
    SELECT fp.product_id, fp.`count` FROM fact_product fp WHERE fp.fact_id = fact_num AND fp.reserved IS NULL;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = TRUE;
  OPEN order_lines;
  reserve: LOOP
    FETCH order_lines INTO line_product, line_count;
    IF done THEN LEAVE reserve; END IF;
    SET taken = (SELECT LEAST(line_count, p.quantity) FROM product p WHERE p.product_id = line_product);
    UPDATE product p SET p.quantity = p.quantity - taken WHERE p.product_id = line_product;
    UPDATE fact_product fp SET fp.reserved = taken
      WHERE fp.fact_id = fact_num AND fp.product_id = line_product AND fp.reserved IS NULL LIMIT 1;
  END LOOP;
  CLOSE order_lines;
  SELECT fp.product_id, CAST(fp.reserved AS DOUBLE) AS result_quantity FROM fact_product fp WHERE fp.fact_id = fact_num;
END //

CREATE PROCEDURE order_to_local(fact_num INT)
BEGIN
  UPDATE fact f SET f.invoice_id = f.fact_id, f.invoice_date = f.date_create
    WHERE f.fact_id = fact_num AND f.invoice_id IS NULL;
END //

CREATE PROCEDURE order_dif_cost(factura INT)
BEGIN
  SELECT p.name AS `Название`, p.manufacturer AS `Фирма_производитель`, fp.`count` AS `Количество`,
         fp.price AS `Заказанная_цена`, pr.price AS `Отпускная_цена`, p.product_id AS `Код_товара`,
         ROUND((fp.price - pr.price) / pr.price * 100, 2) AS `Процент_завышения`, c.name AS `Клиент`, c.city AS `Город`
    FROM fact f
    JOIN fact_product fp ON fp.fact_id = f.fact_id
    JOIN product p ON p.product_id = fp.product_id
    JOIN price pr ON pr.price_id = f.price_id AND pr.product_id = fp.product_id
    JOIN client c ON c.client_id = f.client_id
   WHERE f.fact_id = factura AND fp.price <> pr.price;
END //

CREATE PROCEDURE get_invoice(client_id DECIMAL(18,0), `date` DATETIME, forNetPharmacy BOOL)
BEGIN
  SELECT f.fact_id AS order_id, f.invoice_id, f.invoice_date, fp.product_id, fp.reserved AS `count`,
         CAST(fp.price AS DOUBLE) AS price, p.nds, p.series, p.shelf_life, p.certificate_number,
         p.date_certificate_conformity, p.produces_price, p.cargo_customs_declaration, p.ean, p.life,
         p.register_price, CAST(ROUND(fp.price * (100 + p.nds) / 100, 2) AS DECIMAL(12,2)) AS price_with_Nds
    FROM fact f
    JOIN client c ON c.client_id = f.client_id
    JOIN fact_product fp ON fp.fact_id = f.fact_id
    JOIN product p ON p.product_id = fp.product_id
   WHERE DATE(f.invoice_date) = DATE(`date`) AND fp.reserved > 0
     AND (c.client_id = client_id OR forNetPharmacy AND c.net_id = client_id);
END //

CREATE PROCEDURE get_invoice_count(client_id DECIMAL(18,0), `date` DATETIME, forNetPharmacy BOOL)
BEGIN
  DECLARE invoices INT;
  SELECT COUNT(DISTINCT f.invoice_id) INTO invoices
    FROM fact f
    JOIN client c ON c.client_id = f.client_id
    JOIN fact_product fp ON fp.fact_id = f.fact_id
   WHERE DATE(f.invoice_date) = DATE(`date`) AND fp.reserved > 0
     AND (c.client_id = client_id OR forNetPharmacy AND c.net_id = client_id);
  SELECT invoices;
END //

CREATE PROCEDURE generate_client_price(client_code DECIMAL(18,0), outPath VARCHAR(1024), archivePath VARCHAR(1024))
BEGIN
  DECLARE price_list INT;
  SELECT c.price_id INTO price_list FROM client c WHERE c.client_id = client_code;
  IF price_list IS NOT NULL THEN
    SET @price_query = CONCAT('SELECT p.product_id, p.name, p.manufacturer, pr.price FROM price pr ',
      'JOIN product p ON p.product_id = pr.product_id WHERE pr.price_id = ', price_list, ' ORDER BY p.product_id INTO OUTFILE ');
    SET @price_file = CONCAT(@price_query, QUOTE(outPath));
    PREPARE price_file FROM @price_file;
    EXECUTE price_file;
    IF archivePath IS NOT NULL THEN
      SET @price_file = CONCAT(@price_query, QUOTE(archivePath));
      PREPARE price_file FROM @price_file;
      EXECUTE price_file;
    END IF;
    DEALLOCATE PREPARE price_file;
  END IF;
END //

DELIMITER ;
