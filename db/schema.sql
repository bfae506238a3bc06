-- Tables of the contacts list.
CREATE TABLE IF NOT EXISTS Contatos (
  ContatosCod        char(10)     NOT NULL PRIMARY KEY,
  ContatosLoja       char(5)      NOT NULL DEFAULT '',
  ContatosNome       char(60)     NOT NULL DEFAULT '',
  ContatosTelefone1  char(30)     NOT NULL DEFAULT '',
  ContatosTelefone2  char(30)     NOT NULL DEFAULT '',
  ContatosEmail      varchar(100) NOT NULL DEFAULT '',
  ContatosCEP        char(9)      NOT NULL DEFAULT '',
  ContatosCidade     char(50)     NOT NULL DEFAULT '',
  ContatosUf         char(2)      NOT NULL DEFAULT '',
  ContatosTipo       char(2)      NOT NULL DEFAULT '',
  ContatosCodUsu     varchar(40)  NOT NULL
);

-- A user's stored values (grid state, columns selector, saved filters), by user and key.
CREATE TABLE IF NOT EXISTS UserCustomizations (
  UserCustomizationsId     varchar(40)  NOT NULL,
  UserCustomizationsKey    varchar(200) NOT NULL,
  UserCustomizationsValue  text         NOT NULL,
  PRIMARY KEY (UserCustomizationsId, UserCustomizationsKey)
);
