-- Schema of bsigesco.db: the tables and columns that the screens read and write.
CREATE TABLE grados (codigo TEXT, descripcion TEXT);
CREATE TABLE opciones (codigo TEXT, op_1 TEXT, op_2 TEXT, op_3 TEXT, op_4 TEXT, op_5 TEXT,
  op_6 TEXT, op_7 TEXT, op_8 TEXT, op_9 TEXT, op_10 TEXT);
CREATE TABLE colegio (nombre TEXT);
CREATE TABLE estudiantes (cedula INTEGER, nombre TEXT, apellido TEXT, fecnac TEXT, lugarnac TEXT,
  entidad TEXT, sexo TEXT, afinidad TEXT, cedrepre TEXT, nomrepre TEXT, aperepre TEXT,
  direccion TEXT, celular TEXT, correo TEXT);
CREATE TABLE matricula (cedmat INTEGER, anoescolar TEXT, mencion TEXT, grado TEXT, seccion TEXT,
  peso TEXT, estatura TEXT, tallac TEXT, tallap TEXT, tallaz TEXT);
CREATE TABLE pensum (mencion TEXT, grado TEXT, codigo01 TEXT);
CREATE TABLE regnotas (cedula INTEGER, codmat TEXT, mencion TEXT, grado TEXT, seccion TEXT,
  tiporesu TEXT, nota TEXT, mes TEXT, ano TEXT, transferencia TEXT);
CREATE TABLE notasresumen (cedula INTEGER, codmat TEXT, mencion TEXT, grado TEXT, seccion TEXT,
  tiporesu TEXT, nota TEXT, mes TEXT, ano TEXT, grupo TEXT);
CREATE TABLE lapso1 (cedula INTEGER, anoescolar TEXT, mencion TEXT, grado TEXT, grupo TEXT,
  nota1 TEXT, nota2 TEXT, nota3 TEXT, nota4 TEXT, nota5 TEXT, nota6 TEXT, nota7 TEXT, nota8 TEXT,
  nota9 TEXT, nota10 TEXT, nota11 TEXT, nota12 TEXT, nota13 TEXT, nota14 TEXT, nota15 TEXT);
CREATE TABLE lapso2 (cedula INTEGER, anoescolar TEXT, mencion TEXT, grado TEXT, grupo TEXT,
  nota1 TEXT, nota2 TEXT, nota3 TEXT, nota4 TEXT, nota5 TEXT, nota6 TEXT, nota7 TEXT, nota8 TEXT,
  nota9 TEXT, nota10 TEXT, nota11 TEXT, nota12 TEXT, nota13 TEXT, nota14 TEXT, nota15 TEXT);
CREATE TABLE lapso3 (cedula INTEGER, anoescolar TEXT, mencion TEXT, grado TEXT, grupo TEXT,
  nota1 TEXT, nota2 TEXT, nota3 TEXT, nota4 TEXT, nota5 TEXT, nota6 TEXT, nota7 TEXT, nota8 TEXT,
  nota9 TEXT, nota10 TEXT, nota11 TEXT, nota12 TEXT, nota13 TEXT, nota14 TEXT, nota15 TEXT);
