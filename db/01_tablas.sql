-- Base de datos Gas: tablas (dialecto MariaDB, sql_mode=MSSQL).
CREATE DATABASE IF NOT EXISTS Gas CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE Gas;

CREATE TABLE region (
  cod_region SMALLINT NOT NULL PRIMARY KEY,
  region VARCHAR(50) NOT NULL
);

CREATE TABLE comuna (
  cod_comuna SMALLINT NOT NULL PRIMARY KEY,
  cod_region SMALLINT NOT NULL,
  comuna VARCHAR(50) NOT NULL,
  CONSTRAINT uq_comuna UNIQUE (comuna),
  CONSTRAINT fk_comuna_region FOREIGN KEY (cod_region) REFERENCES region (cod_region)
);

CREATE TABLE supervisor (
  cod_supervisor INT NOT NULL PRIMARY KEY,
  nombre VARCHAR(90) NOT NULL,
  cod_region SMALLINT NULL,
  vigente BOOLEAN NOT NULL DEFAULT 1,
  CONSTRAINT uq_supervisor UNIQUE (nombre),
  CONSTRAINT fk_supervisor_region FOREIGN KEY (cod_region) REFERENCES region (cod_region)
);

CREATE TABLE usuario (
  nombre_usuario VARCHAR(30) NOT NULL PRIMARY KEY,
  cod_supervisor INT NULL,
  jefe BOOLEAN NOT NULL DEFAULT 0,
  administrador BOOLEAN NOT NULL DEFAULT 0,
  version VARCHAR(20) NULL,
  CONSTRAINT uq_usuario_supervisor UNIQUE (cod_supervisor),
  CONSTRAINT fk_usuario_supervisor FOREIGN KEY (cod_supervisor) REFERENCES supervisor (cod_supervisor)
);

CREATE TABLE proveedor (
  cod_proveedor SMALLINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre VARCHAR(50) NOT NULL,
  direccion VARCHAR(50) NULL,
  telefono1 VARCHAR(20) NULL,
  telefono2 VARCHAR(20) NULL,
  email VARCHAR(50) NULL,
  vigente BOOLEAN NOT NULL DEFAULT 1,
  CONSTRAINT uq_proveedor UNIQUE (nombre)
);

CREATE TABLE tabla_consumo (
  cod_tabla SMALLINT NOT NULL PRIMARY KEY,
  descripcion VARCHAR(50) NOT NULL,
  desayuno DECIMAL(6,5) NOT NULL DEFAULT 0,
  almuerzo DECIMAL(6,5) NOT NULL DEFAULT 0,
  once DECIMAL(6,5) NOT NULL DEFAULT 0,
  cena DECIMAL(6,5) NOT NULL DEFAULT 0,
  raciones_desde SMALLINT NOT NULL DEFAULT 0,
  raciones_hasta SMALLINT NOT NULL DEFAULT 0,
  vigente BOOLEAN NOT NULL DEFAULT 1,
  CONSTRAINT uq_tabla_consumo UNIQUE (descripcion)
);

CREATE TABLE calendario_programa (
  cod_calendario SMALLINT NOT NULL PRIMARY KEY,
  fecha_inicio DATETIME NOT NULL,
  fecha_termino DATETIME NOT NULL,
  descripcion VARCHAR(200) NOT NULL,
  vigente BOOLEAN NOT NULL DEFAULT 1,
  CONSTRAINT uq_calendario UNIQUE (descripcion)
);

CREATE TABLE fechas_inhabiles (
  cod_calendario SMALLINT NOT NULL,
  fecha DATETIME NOT NULL,
  PRIMARY KEY (cod_calendario, fecha),
  CONSTRAINT fk_inhabil_calendario FOREIGN KEY (cod_calendario) REFERENCES calendario_programa (cod_calendario)
);

CREATE TABLE cilindros (
  cod_cilindro SMALLINT NOT NULL PRIMARY KEY,
  capacidad SMALLINT NOT NULL,
  unidad_medida VARCHAR(2) NOT NULL,
  descripcion VARCHAR(50) NOT NULL,
  tipo VARCHAR(50) NULL,
  CONSTRAINT uq_cilindro UNIQUE (descripcion)
);

CREATE TABLE aparato (
  cod_aparato SMALLINT NOT NULL PRIMARY KEY,
  cod_cilindro SMALLINT NULL,
  descripcion VARCHAR(50) NOT NULL,
  consumo_diario DECIMAL(5,3) NOT NULL DEFAULT 0,
  vigente BOOLEAN NOT NULL DEFAULT 1,
  CONSTRAINT uq_aparato UNIQUE (descripcion),
  CONSTRAINT fk_aparato_cilindro FOREIGN KEY (cod_cilindro) REFERENCES cilindros (cod_cilindro)
);

CREATE TABLE red_de_gas (
  cod_red INT NOT NULL PRIMARY KEY,
  cod_supervisor INT NOT NULL,
  cod_proveedor SMALLINT NOT NULL,
  cod_tabla SMALLINT NULL,
  cod_calendario SMALLINT NOT NULL,
  cod_comuna SMALLINT NOT NULL,
  nombre VARCHAR(50) NOT NULL,
  direccion VARCHAR(50) NOT NULL,
  consumo_esperado SMALLINT NULL,
  vigente BOOLEAN NOT NULL DEFAULT 1,
  observacion VARCHAR(200) NULL,
  calculo_manual BOOLEAN NOT NULL DEFAULT 0,
  CONSTRAINT fk_red_supervisor FOREIGN KEY (cod_supervisor) REFERENCES supervisor (cod_supervisor),
  CONSTRAINT fk_red_proveedor FOREIGN KEY (cod_proveedor) REFERENCES proveedor (cod_proveedor),
  CONSTRAINT fk_red_tabla FOREIGN KEY (cod_tabla) REFERENCES tabla_consumo (cod_tabla),
  CONSTRAINT fk_red_calendario FOREIGN KEY (cod_calendario) REFERENCES calendario_programa (cod_calendario),
  CONSTRAINT fk_red_comuna FOREIGN KEY (cod_comuna) REFERENCES comuna (cod_comuna)
);

CREATE TABLE establecimiento (
  cod_establecimiento INT NOT NULL PRIMARY KEY,
  cod_red INT NOT NULL,
  cod_rbd VARCHAR(10) NOT NULL,
  dv_rbd CHAR(1) NULL,
  nombre VARCHAR(50) NOT NULL,
  direccion VARCHAR(50) NOT NULL,
  id_sia INT NULL,
  vigente BOOLEAN NOT NULL DEFAULT 1,
  CONSTRAINT fk_establecimiento_red FOREIGN KEY (cod_red) REFERENCES red_de_gas (cod_red)
);

CREATE TABLE racion (
  cod_establecimiento INT NOT NULL,
  programa VARCHAR(10) NOT NULL,
  tipo_servicio VARCHAR(20) NOT NULL,
  raciones SMALLINT NOT NULL,
  asignacion VARCHAR(20) NOT NULL,
  fecha_comienzo DATETIME NOT NULL,
  PRIMARY KEY (cod_establecimiento, programa, tipo_servicio, asignacion),
  CONSTRAINT ck_racion_tipo CHECK (tipo_servicio IN ('DESAYUNO','ALMUERZO','ONCE','CENA')),
  CONSTRAINT ck_racion_asignacion CHECK (asignacion IN ('JUNAEB','JUNJI','INTEGRA','MANIPULADORA','PERSONAL')),
  CONSTRAINT fk_racion_establecimiento FOREIGN KEY (cod_establecimiento) REFERENCES establecimiento (cod_establecimiento)
);

-- Servicios terminados (lo llena el trigger de racion, 06_registro.sql).
CREATE TABLE historial_racion (
  cod_establecimiento INT NOT NULL,
  programa VARCHAR(10) NOT NULL,
  tipo_servicio VARCHAR(20) NOT NULL,
  raciones SMALLINT NOT NULL,
  asignacion VARCHAR(20) NOT NULL,
  fecha_comienzo DATETIME NOT NULL,
  fecha_fin DATETIME NOT NULL,
  KEY ix_historial_establecimiento (cod_establecimiento)
);

CREATE TABLE capacidad (
  cod_red INT NOT NULL,
  cod_cilindro SMALLINT NOT NULL,
  PRIMARY KEY (cod_red, cod_cilindro),
  CONSTRAINT fk_capacidad_red FOREIGN KEY (cod_red) REFERENCES red_de_gas (cod_red),
  CONSTRAINT fk_capacidad_cilindro FOREIGN KEY (cod_cilindro) REFERENCES cilindros (cod_cilindro)
);

CREATE TABLE cantidad_aparato (
  cod_red INT NOT NULL,
  cod_aparato SMALLINT NOT NULL,
  cantidad SMALLINT NOT NULL,
  PRIMARY KEY (cod_red, cod_aparato),
  CONSTRAINT fk_cantidad_red FOREIGN KEY (cod_red) REFERENCES red_de_gas (cod_red),
  CONSTRAINT fk_cantidad_aparato FOREIGN KEY (cod_aparato) REFERENCES aparato (cod_aparato)
);

CREATE TABLE orden_compra (
  cod_orden BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cod_red INT NOT NULL,
  cod_aparato SMALLINT NULL,
  cod_cilindro SMALLINT NOT NULL,
  cod_tabla SMALLINT NULL,
  cantidad DECIMAL(9,2) NOT NULL,
  mes SMALLINT NULL,
  anio SMALLINT NULL,
  fecha_desde DATETIME NOT NULL,
  fecha_hasta DATETIME NOT NULL,
  fecha_emision DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  duracion DECIMAL(9,3) NOT NULL,
  tipo_de_uso VARCHAR(75) NULL,
  tipo_orden VARCHAR(10) NOT NULL,
  observacion VARCHAR(200) NULL,
  anular BOOLEAN NOT NULL DEFAULT 0,
  impresa BOOLEAN NOT NULL DEFAULT 0,
  nombre_usuario VARCHAR(30) NULL,
  KEY ix_orden_red (cod_red),
  CONSTRAINT fk_orden_red FOREIGN KEY (cod_red) REFERENCES red_de_gas (cod_red),
  CONSTRAINT fk_orden_aparato FOREIGN KEY (cod_aparato) REFERENCES aparato (cod_aparato),
  CONSTRAINT fk_orden_cilindro FOREIGN KEY (cod_cilindro) REFERENCES cilindros (cod_cilindro),
  CONSTRAINT fk_orden_tabla FOREIGN KEY (cod_tabla) REFERENCES tabla_consumo (cod_tabla)
);
