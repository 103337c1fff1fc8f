-- The store's database (MariaDB/MySQL): the tables and views that tccModel maps, and the rows the
-- store's screens choose from (questions, carriers, payment forms, sale status, a small catalogue).
CREATE TABLE cliente (
  id_cliente INT AUTO_INCREMENT PRIMARY KEY,
  nome VARCHAR(45) NOT NULL,
  sobrenome VARCHAR(80),
  data_nasc DATETIME,
  rg VARCHAR(11),
  cpf VARCHAR(11) NOT NULL,
  sexo VARCHAR(1),
  receberemail BOOL,
  recebersms BOOL
);

CREATE TABLE operadora (
  id_operadora INT PRIMARY KEY,
  nome VARCHAR(45)
);

CREATE TABLE contato (
  id_contato INT AUTO_INCREMENT PRIMARY KEY,
  numero VARCHAR(20) NOT NULL,
  id_operadora INT NOT NULL,
  CONSTRAINT fk_Contato_Operadora1 FOREIGN KEY (id_operadora) REFERENCES operadora (id_operadora)
);

CREATE TABLE endereco (
  id_endereco INT AUTO_INCREMENT PRIMARY KEY,
  endereco VARCHAR(100) NOT NULL,
  numero VARCHAR(10) NOT NULL,
  complemento VARCHAR(45),
  bairro VARCHAR(45) NOT NULL,
  cidade VARCHAR(45) NOT NULL,
  uf VARCHAR(2),
  cep VARCHAR(8) NOT NULL,
  descricao VARCHAR(45)
);

CREATE TABLE clientecontatos (
  id_cliente INT NOT NULL,
  id_contato INT NOT NULL,
  PRIMARY KEY (id_cliente, id_contato),
  FOREIGN KEY (id_cliente) REFERENCES cliente (id_cliente) ON DELETE CASCADE,
  FOREIGN KEY (id_contato) REFERENCES contato (id_contato) ON DELETE CASCADE
);

CREATE TABLE clienteenderecos (
  id_cliente INT NOT NULL,
  id_endereco INT NOT NULL,
  PRIMARY KEY (id_cliente, id_endereco),
  FOREIGN KEY (id_cliente) REFERENCES cliente (id_cliente) ON DELETE CASCADE,
  FOREIGN KEY (id_endereco) REFERENCES endereco (id_endereco) ON DELETE CASCADE
);

CREATE TABLE perguntasecreta (
  id INT PRIMARY KEY,
  pergunta VARCHAR(200) NOT NULL
);

CREATE TABLE login (
  id_cliente INT PRIMARY KEY,
  email VARCHAR(100) NOT NULL,
  senha VARCHAR(100) NOT NULL, -- salt:hash of the password, see DomainService1.hashSenha
  resposta VARCHAR(100) NOT NULL,
  id_pergunta INT,
  CONSTRAINT fk_Login_Cliente1 FOREIGN KEY (id_cliente) REFERENCES cliente (id_cliente),
  CONSTRAINT fk_login_pergunta FOREIGN KEY (id_pergunta) REFERENCES perguntasecreta (id)
);

CREATE TABLE formapagamento (
  id_forma_pagamento INT PRIMARY KEY,
  forma VARCHAR(45) NOT NULL,
  parcelas INT,
  juros FLOAT
);

CREATE TABLE status (
  id_status INT PRIMARY KEY,
  status VARCHAR(45) NOT NULL
);

CREATE TABLE venda (
  id_venda INT AUTO_INCREMENT PRIMARY KEY,
  data_hora DATETIME,
  id_cliente INT NOT NULL,
  id_forma_pagamento INT NOT NULL,
  id_end_entrega INT,
  id_status INT,
  CONSTRAINT fk_Venda_Cliente1 FOREIGN KEY (id_cliente) REFERENCES cliente (id_cliente),
  CONSTRAINT venda_ibfk_2 FOREIGN KEY (id_end_entrega) REFERENCES endereco (id_endereco),
  CONSTRAINT fk_Venda_FormaPagamento1 FOREIGN KEY (id_forma_pagamento) REFERENCES formapagamento (id_forma_pagamento),
  FOREIGN KEY (id_status) REFERENCES status (id_status)
);

CREATE TABLE produto (
  cod INT PRIMARY KEY,
  id_marca INT NOT NULL,
  id_categoria INT NOT NULL,
  id_cor INT NOT NULL,
  id_tamanho INT NOT NULL,
  estoque INT,
  preco_compra FLOAT,
  genero VARCHAR(1),
  infantil BOOL,
  preco_venda FLOAT,
  imagem VARCHAR(200),
  descricao VARCHAR(200),
  id_promocao INT
);

CREATE TABLE fotosproduto (
  id INT PRIMARY KEY,
  foto VARCHAR(200),
  Produto_cod INT NOT NULL,
  CONSTRAINT fk_FotosProduto_Produto1 FOREIGN KEY (Produto_cod) REFERENCES produto (cod)
);

CREATE TABLE itensvenda (
  id_itens_venda INT AUTO_INCREMENT,
  id_venda INT NOT NULL,
  preco FLOAT NOT NULL,
  quantidade INT NOT NULL,
  Produto_cod INT NOT NULL,
  PRIMARY KEY (id_itens_venda, id_venda, Produto_cod),
  CONSTRAINT fk_ItensVenda_Venda1 FOREIGN KEY (id_venda) REFERENCES venda (id_venda),
  CONSTRAINT fk_ItensVenda_Produto1 FOREIGN KEY (Produto_cod) REFERENCES produto (cod)
);

CREATE VIEW view_produto_detalhes AS SELECT * FROM produto;

CREATE VIEW view_item_detalhes AS
  SELECT i.*, p.descricao FROM itensvenda i JOIN produto p ON p.cod = i.Produto_cod;

CREATE VIEW view_detalhes_venda AS
  SELECT v.*, s.status, f.forma FROM venda v
  JOIN status s ON s.id_status = v.id_status
  JOIN formapagamento f ON f.id_forma_pagamento = v.id_forma_pagamento;

CREATE VIEW view_contato_operadora AS
  SELECT c.id_contato, c.numero, c.id_operadora, o.nome, cc.id_cliente FROM contato c
  JOIN operadora o ON o.id_operadora = c.id_operadora
  JOIN clientecontatos cc ON cc.id_contato = c.id_contato;

INSERT INTO perguntasecreta (id, pergunta) VALUES
  (1, 'Qual o nome do seu primeiro animal de estimação?'),
  (2, 'Qual o nome da cidade onde você nasceu?'),
  (3, 'Qual o nome da sua mãe?');
INSERT INTO operadora (id_operadora, nome) VALUES (1, 'Vivo'), (2, 'Claro'), (3, 'TIM'), (4, 'Oi');
INSERT INTO formapagamento (id_forma_pagamento, forma, parcelas, juros) VALUES
  (1, 'Cartão de crédito', 10, 1.99), (2, 'Boleto', 1, 0), (3, 'Cartão de débito', 1, 0);
INSERT INTO status (id_status, status) VALUES (1, 'Aguardando pagamento'), (2, 'Pago'), (3, 'Enviado'), (4, 'Entregue');
INSERT INTO produto (cod, id_marca, id_categoria, id_cor, id_tamanho, estoque, preco_compra, genero, infantil, preco_venda, imagem, descricao) VALUES
  (1, 1, 1, 1, 2, 10, 20, 'M', FALSE, 49.9, 'camiseta.jpg', 'Camiseta básica'),
  (2, 1, 2, 2, 3, 5, 60, 'F', FALSE, 129.9, 'calca.jpg', 'Calça jeans'),
  (3, 2, 3, 1, 1, 0, 15, 'M', TRUE, 39.9, 'bermuda.jpg', 'Bermuda infantil');
INSERT INTO fotosproduto (id, foto, Produto_cod) VALUES
  (1, 'camiseta-frente.jpg', 1), (2, 'camiseta-costas.jpg', 1), (3, 'calca-frente.jpg', 2);
