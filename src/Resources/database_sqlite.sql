-- Setările locale (bravazo.settings): serverul SQL, utilizatorul și parola folosite la autentificare,
-- licența pentru actualizarea la 6.0.0 și data de expirare folosită de Depanare.
CREATE TABLE tableSetari (
	server         TEXT,
	user           TEXT,
	password       TEXT,
	licenta        TEXT,
	data_expirare  TEXT
);
INSERT INTO tableSetari (server, user, password, licenta, data_expirare) VALUES ('127.0.0.1', '', '', 'DEMO', '');
