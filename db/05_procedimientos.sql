-- Base de datos Gas: procedimientos y funciones (dialecto MariaDB, sql_mode=MSSQL).
-- Los parámetros llegan como los envía el programa tras la traducción del stand-in:
-- textos, 'null' como texto, True/False como 1/0 o 'True'/'False', fechas dd-mm-aaaa o ISO.
-- Los errores de validación son SIGNAL 45000 con MYSQL_ERRNO 50000 (RAISERROR).
USE Gas;

DELIMITER //

-- Texto de fecha (dd-mm-aaaa[ h:mm:ss], dd/mm/aaaa o aaaa-mm-dd...) a fecha; vacío o 'null' a NULL.
CREATE OR REPLACE FUNCTION aFecha(p_texto VARCHAR(40)) RETURNS DATETIME
DETERMINISTIC
RETURN CASE WHEN p_texto IS NULL OR trim(p_texto) IN ('', 'null') THEN NULL
            WHEN trim(p_texto) REGEXP '^[0-9]{4}-' THEN cast(left(trim(p_texto), 10) AS DATE)
            ELSE str_to_date(replace(left(trim(p_texto), 10), '/', '-'), '%d-%m-%Y') END//

-- 'True'/'1' (sin importar mayúsculas) a 1, lo demás a 0.
CREATE OR REPLACE FUNCTION aBit(p_texto VARCHAR(10)) RETURNS BOOLEAN
DETERMINISTIC
RETURN ifnull(upper(trim(p_texto)) IN ('1', 'TRUE'), 0)//

-- Fecha del día hábil número p_n (1 = el primero) contando desde p_desde inclusive,
-- saltando las fechas inhábiles del calendario.
CREATE OR REPLACE FUNCTION getDiaHabil(p_cod_calendario SMALLINT, p_desde DATETIME, p_n INT) RETURNS DATETIME
READS SQL DATA
BEGIN
  DECLARE v_dia DATETIME DEFAULT date(p_desde);
  DECLARE v_n INT DEFAULT 0;
  IF p_n IS NULL OR p_desde IS NULL THEN
    RETURN NULL;
  END IF;
  LOOP
    IF NOT EXISTS (SELECT 1 FROM fechas_inhabiles WHERE cod_calendario = p_cod_calendario AND fecha = v_dia) THEN
      SET v_n = v_n + 1;
      IF v_n >= p_n THEN
        RETURN v_dia;
      END IF;
    END IF;
    SET v_dia = v_dia + INTERVAL 1 DAY;
  END LOOP;
END//

-- Días que dura un cilindro: opción 1 en una red (consumo teórico de sus servicios),
-- opción 2 en un aparato (su consumo diario). NULL si no hay consumo.
CREATE OR REPLACE FUNCTION getDuracionCilindro(p_cod_red INT, p_cilindro VARCHAR(100), p_aparato VARCHAR(100), p_opcion INT)
RETURNS DECIMAL(9,2)
READS SQL DATA
BEGIN
  DECLARE v_capacidad DECIMAL(9,2) DEFAULT (SELECT capacidad FROM cilindros WHERE descripcion = p_cilindro);
  DECLARE v_consumo DECIMAL(12,5) DEFAULT if(p_opcion = 1, getConsumoDiario(p_cod_red, NULL),
                                             (SELECT consumo_diario FROM aparato WHERE descripcion = p_aparato));
  RETURN round(v_capacidad / nullif(v_consumo, 0), 2);
END//

CREATE OR REPLACE PROCEDURE setSupervisor(p_cod_supervisor INT, p_nombre VARCHAR(100), p_cod_region SMALLINT, p_vigente VARCHAR(10))
BEGIN
  IF EXISTS (SELECT 1 FROM supervisor WHERE cod_supervisor = p_cod_supervisor) THEN
    UPDATE supervisor SET nombre = p_nombre, cod_region = p_cod_region, vigente = aBit(p_vigente)
     WHERE cod_supervisor = p_cod_supervisor;
  ELSE
    INSERT INTO supervisor (cod_supervisor, nombre, cod_region, vigente)
    VALUES (p_cod_supervisor, p_nombre, p_cod_region, aBit(p_vigente));
  END IF;
END//

-- Sin código (NULL) ingresa un proveedor nuevo; con código lo actualiza (o lo ingresa con ese código).
CREATE OR REPLACE PROCEDURE setProveedor(p_cod_proveedor VARCHAR(10), p_nombre VARCHAR(100), p_direccion VARCHAR(100),
  p_telefono1 VARCHAR(40), p_telefono2 VARCHAR(40), p_email VARCHAR(100), p_vigente VARCHAR(10))
BEGIN
  SET p_cod_proveedor = nullif(trim(p_cod_proveedor), '');
  IF p_cod_proveedor IS NOT NULL AND EXISTS (SELECT 1 FROM proveedor WHERE cod_proveedor = p_cod_proveedor) THEN
    UPDATE proveedor SET nombre = p_nombre, direccion = nullif(p_direccion, 'null'),
           telefono1 = nullif(p_telefono1, 'null'), telefono2 = nullif(p_telefono2, 'null'),
           email = nullif(p_email, 'null'), vigente = aBit(p_vigente)
     WHERE cod_proveedor = p_cod_proveedor;
  ELSE
    INSERT INTO proveedor (cod_proveedor, nombre, direccion, telefono1, telefono2, email, vigente)
    VALUES (p_cod_proveedor, p_nombre, nullif(p_direccion, 'null'), nullif(p_telefono1, 'null'),
            nullif(p_telefono2, 'null'), nullif(p_email, 'null'), aBit(p_vigente));
  END IF;
END//

-- Sin código (NULL) ingresa el cilindro con el código siguiente.
CREATE OR REPLACE PROCEDURE setCilindros(p_cod_cilindro VARCHAR(10), p_capacidad VARCHAR(10), p_unidad_medida VARCHAR(10),
  p_descripcion VARCHAR(100), p_tipo VARCHAR(100))
BEGIN
  IF nullif(trim(p_cod_cilindro), '') IS NULL THEN
    SET p_cod_cilindro = (SELECT ifnull(max(cod_cilindro), 0) + 1 FROM cilindros);
  END IF;
  IF EXISTS (SELECT 1 FROM cilindros WHERE cod_cilindro = p_cod_cilindro) THEN
    UPDATE cilindros SET capacidad = p_capacidad, unidad_medida = p_unidad_medida, descripcion = p_descripcion, tipo = p_tipo
     WHERE cod_cilindro = p_cod_cilindro;
  ELSE
    INSERT INTO cilindros (cod_cilindro, capacidad, unidad_medida, descripcion, tipo)
    VALUES (p_cod_cilindro, p_capacidad, p_unidad_medida, p_descripcion, p_tipo);
  END IF;
END//

-- Un cilindro que no existe (p. ej. 'CONECTADO A LA INSTALACION DE GAS') deja cod_cilindro en NULL.
CREATE OR REPLACE PROCEDURE setAparato(p_cod_aparato SMALLINT, p_cilindro VARCHAR(100), p_descripcion VARCHAR(100),
  p_consumo_diario DECIMAL(5,3), p_vigente VARCHAR(10))
BEGIN
  DECLARE v_cilindro SMALLINT DEFAULT (SELECT cod_cilindro FROM cilindros WHERE descripcion = p_cilindro);
  -- 0 es el código que getCodigoAparato da a un aparato que aún no existe: recibe el siguiente libre.
  IF p_cod_aparato = 0 THEN
    SET p_cod_aparato = (SELECT ifnull(max(cod_aparato), 0) + 1 FROM aparato);
  END IF;
  IF EXISTS (SELECT 1 FROM aparato WHERE cod_aparato = p_cod_aparato) THEN
    UPDATE aparato SET cod_cilindro = v_cilindro, descripcion = p_descripcion, consumo_diario = p_consumo_diario,
           vigente = aBit(p_vigente)
     WHERE cod_aparato = p_cod_aparato;
  ELSE
    INSERT INTO aparato (cod_aparato, cod_cilindro, descripcion, consumo_diario, vigente)
    VALUES (p_cod_aparato, v_cilindro, p_descripcion, p_consumo_diario, aBit(p_vigente));
  END IF;
END//

CREATE OR REPLACE PROCEDURE setTablaConsumo(p_cod_tabla SMALLINT, p_descripcion VARCHAR(100), p_desayuno DECIMAL(6,5),
  p_almuerzo DECIMAL(6,5), p_once DECIMAL(6,5), p_cena DECIMAL(6,5), p_desde SMALLINT, p_hasta SMALLINT, p_vigente VARCHAR(10))
BEGIN
  IF EXISTS (SELECT 1 FROM tabla_consumo WHERE cod_tabla = p_cod_tabla) THEN
    UPDATE tabla_consumo SET descripcion = p_descripcion, desayuno = p_desayuno, almuerzo = p_almuerzo, once = p_once,
           cena = p_cena, raciones_desde = p_desde, raciones_hasta = p_hasta, vigente = aBit(p_vigente)
     WHERE cod_tabla = p_cod_tabla;
  ELSE
    INSERT INTO tabla_consumo (cod_tabla, descripcion, desayuno, almuerzo, once, cena, raciones_desde, raciones_hasta, vigente)
    VALUES (p_cod_tabla, p_descripcion, p_desayuno, p_almuerzo, p_once, p_cena, p_desde, p_hasta, aBit(p_vigente));
  END IF;
END//

CREATE OR REPLACE PROCEDURE setCalendarios(p_cod_calendario SMALLINT, p_inicio VARCHAR(40), p_termino VARCHAR(40),
  p_descripcion VARCHAR(250), p_vigente VARCHAR(10))
BEGIN
  IF EXISTS (SELECT 1 FROM calendario_programa WHERE cod_calendario = p_cod_calendario) THEN
    UPDATE calendario_programa SET fecha_inicio = aFecha(p_inicio), fecha_termino = aFecha(p_termino),
           descripcion = p_descripcion, vigente = aBit(p_vigente)
     WHERE cod_calendario = p_cod_calendario;
  ELSE
    INSERT INTO calendario_programa (cod_calendario, fecha_inicio, fecha_termino, descripcion, vigente)
    VALUES (p_cod_calendario, aFecha(p_inicio), aFecha(p_termino), p_descripcion, aBit(p_vigente));
  END IF;
END//

-- Agrega como inhábiles los sábados y domingos del rango (sin rango: todo el calendario).
CREATE OR REPLACE PROCEDURE setFinDeSemana(p_cod_calendario SMALLINT, p_desde VARCHAR(40), p_hasta VARCHAR(40))
BEGIN
  DECLARE v_dia DATETIME;
  DECLARE v_hasta DATETIME;
  SELECT date(ifnull(aFecha(p_desde), fecha_inicio)), date(ifnull(aFecha(p_hasta), fecha_termino))
    INTO v_dia, v_hasta
    FROM calendario_programa WHERE cod_calendario = p_cod_calendario;
  IF v_dia IS NULL OR v_hasta IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El calendario no existe o el rango de fechas no es válido';
  END IF;
  WHILE v_dia <= v_hasta DO
    IF dayofweek(v_dia) IN (1, 7)
       AND NOT EXISTS (SELECT 1 FROM fechas_inhabiles WHERE cod_calendario = p_cod_calendario AND fecha = v_dia) THEN
      INSERT INTO fechas_inhabiles (cod_calendario, fecha) VALUES (p_cod_calendario, v_dia);
    END IF;
    SET v_dia = v_dia + INTERVAL 1 DAY;
  END WHILE;
END//

-- p_opcion: 'Agregar' (o 'Insertar') agrega la fecha si no está; 'Eliminar' la quita.
CREATE OR REPLACE PROCEDURE setFechasInhabiles(p_cod_calendario SMALLINT, p_fecha VARCHAR(40), p_opcion VARCHAR(20))
BEGIN
  DECLARE v_fecha DATETIME DEFAULT date(aFecha(p_fecha));
  IF v_fecha IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'La fecha inhábil no es válida';
  ELSEIF p_opcion IN ('Agregar', 'Insertar') THEN
    IF NOT EXISTS (SELECT 1 FROM fechas_inhabiles WHERE cod_calendario = p_cod_calendario AND fecha = v_fecha) THEN
      INSERT INTO fechas_inhabiles (cod_calendario, fecha) VALUES (p_cod_calendario, v_fecha);
    END IF;
  ELSEIF p_opcion = 'Eliminar' THEN
    DELETE FROM fechas_inhabiles WHERE cod_calendario = p_cod_calendario AND fecha = v_fecha;
  ELSE
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'Opción no válida para las fechas inhábiles (Agregar o Eliminar)';
  END IF;
END//

-- Comuna, tabla ('AUTOMÁTICO' = NULL), calendario, supervisor y proveedor llegan por nombre.
-- p_opcion: 'Insertar' o 'Actualizar'.
CREATE OR REPLACE PROCEDURE setRedGas(p_cod_red VARCHAR(10), p_nombre VARCHAR(100), p_direccion VARCHAR(100),
  p_comuna VARCHAR(100), p_tabla VARCHAR(100), p_calendario VARCHAR(250), p_supervisor VARCHAR(100),
  p_proveedor VARCHAR(100), p_vigente VARCHAR(10), p_observacion VARCHAR(250), p_consumo_esperado VARCHAR(10),
  p_calculo_manual VARCHAR(10), p_opcion VARCHAR(20))
BEGIN
  DECLARE v_comuna SMALLINT DEFAULT (SELECT cod_comuna FROM comuna WHERE comuna = p_comuna);
  DECLARE v_tabla SMALLINT DEFAULT (SELECT cod_tabla FROM tabla_consumo WHERE descripcion = p_tabla);
  DECLARE v_calendario SMALLINT DEFAULT (SELECT cod_calendario FROM calendario_programa WHERE descripcion = p_calendario);
  DECLARE v_supervisor INT DEFAULT (SELECT cod_supervisor FROM supervisor WHERE nombre = p_supervisor);
  DECLARE v_proveedor SMALLINT DEFAULT (SELECT cod_proveedor FROM proveedor WHERE nombre = p_proveedor);
  IF v_comuna IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'La comuna no existe';
  ELSEIF v_tabla IS NULL AND p_tabla <> 'AUTOMÁTICO' THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'La tabla de consumo no existe';
  ELSEIF v_calendario IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El calendario no existe';
  ELSEIF v_supervisor IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El supervisor no existe';
  ELSEIF v_proveedor IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El proveedor no existe';
  END IF;
  IF p_opcion = 'Insertar' THEN
    INSERT INTO red_de_gas (cod_red, cod_supervisor, cod_proveedor, cod_tabla, cod_calendario, cod_comuna, nombre,
           direccion, consumo_esperado, vigente, observacion, calculo_manual)
    VALUES (p_cod_red, v_supervisor, v_proveedor, v_tabla, v_calendario, v_comuna, p_nombre, p_direccion,
            nullif(p_consumo_esperado, 'null'), aBit(p_vigente), nullif(p_observacion, 'null'),
            aBit(p_calculo_manual));
  ELSEIF p_opcion = 'Actualizar' THEN
    IF NOT EXISTS (SELECT 1 FROM red_de_gas WHERE cod_red = p_cod_red) THEN
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'La red de gas no existe';
    END IF;
    UPDATE red_de_gas SET cod_supervisor = v_supervisor, cod_proveedor = v_proveedor, cod_tabla = v_tabla,
           cod_calendario = v_calendario, cod_comuna = v_comuna, nombre = p_nombre, direccion = p_direccion,
           consumo_esperado = nullif(p_consumo_esperado, 'null'), vigente = aBit(p_vigente),
           observacion = nullif(p_observacion, 'null'), calculo_manual = aBit(p_calculo_manual)
     WHERE cod_red = p_cod_red;
  ELSE
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'Opción no válida para la red de gas (Insertar o Actualizar)';
  END IF;
END//

-- p_opcion: 'Insertar' (un código repetido da el error de clave duplicada) o 'Actualizar'.
CREATE OR REPLACE PROCEDURE setEstablecimiento(p_cod_establecimiento VARCHAR(10), p_cod_red VARCHAR(10),
  p_cod_rbd VARCHAR(20), p_dv_rbd VARCHAR(10), p_nombre VARCHAR(100), p_direccion VARCHAR(100), p_id_sia VARCHAR(20),
  p_vigente VARCHAR(10), p_opcion VARCHAR(20))
BEGIN
  IF p_opcion = 'Insertar' THEN
    INSERT INTO establecimiento (cod_establecimiento, cod_red, cod_rbd, dv_rbd, nombre, direccion, id_sia, vigente)
    VALUES (p_cod_establecimiento, p_cod_red, p_cod_rbd, nullif(p_dv_rbd, 'null'), p_nombre, p_direccion,
            nullif(p_id_sia, 'null'), aBit(p_vigente));
  ELSEIF p_opcion = 'Actualizar' THEN
    IF NOT EXISTS (SELECT 1 FROM establecimiento WHERE cod_establecimiento = p_cod_establecimiento) THEN
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El establecimiento no existe';
    END IF;
    UPDATE establecimiento SET cod_red = p_cod_red, cod_rbd = p_cod_rbd, dv_rbd = nullif(p_dv_rbd, 'null'),
           nombre = p_nombre, direccion = p_direccion, id_sia = nullif(p_id_sia, 'null'), vigente = aBit(p_vigente)
     WHERE cod_establecimiento = p_cod_establecimiento;
  ELSE
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'Opción no válida para el establecimiento (Insertar o Actualizar)';
  END IF;
END//

-- Ingresa un servicio. La pantalla borra antes todos los servicios del establecimiento (el
-- trigger los pasa al historial); el que vuelve idéntico sale del historial: no terminó.
CREATE OR REPLACE PROCEDURE setRaciones(p_cod_establecimiento VARCHAR(10), p_programa VARCHAR(20),
  p_tipo_servicio VARCHAR(20), p_servicios VARCHAR(10), p_asignacion VARCHAR(20), p_fecha VARCHAR(40))
BEGIN
  INSERT INTO racion (cod_establecimiento, programa, tipo_servicio, raciones, asignacion, fecha_comienzo)
  VALUES (p_cod_establecimiento, p_programa, p_tipo_servicio, p_servicios, p_asignacion, aFecha(p_fecha));
  DELETE FROM historial_racion
   WHERE cod_establecimiento = p_cod_establecimiento AND programa = p_programa AND tipo_servicio = p_tipo_servicio
     AND raciones = p_servicios AND asignacion = p_asignacion AND fecha_comienzo = aFecha(p_fecha);
END//

-- Elimina (al historial, por el trigger) los servicios de los establecimientos entre dos
-- códigos cuya red está en la región (región vacía: todas).
CREATE OR REPLACE PROCEDURE delRacion(p_desde VARCHAR(10), p_hasta VARCHAR(10), p_region VARCHAR(10))
BEGIN
  DELETE x FROM racion x
    JOIN establecimiento e ON e.cod_establecimiento = x.cod_establecimiento
    JOIN red_de_gas r ON r.cod_red = e.cod_red
    JOIN comuna c ON c.cod_comuna = r.cod_comuna
   WHERE x.cod_establecimiento BETWEEN cast(p_desde AS INT) AND cast(p_hasta AS INT)
     AND (nullif(p_region, '') IS NULL OR c.cod_region = p_region);
END//

-- p_opcion: 'Agregar' (ingresa o reemplaza la cantidad), 'Modificar', 'Eliminar'.
CREATE OR REPLACE PROCEDURE setCantidadAparato(p_cod_red VARCHAR(10), p_descripcion VARCHAR(100),
  p_cantidad VARCHAR(10), p_opcion VARCHAR(20))
BEGIN
  DECLARE v_aparato SMALLINT DEFAULT (SELECT cod_aparato FROM aparato WHERE descripcion = p_descripcion);
  IF v_aparato IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El aparato no existe';
  ELSEIF p_opcion IN ('Agregar', 'Insertar', 'Modificar', 'Actualizar') THEN
    INSERT INTO cantidad_aparato (cod_red, cod_aparato, cantidad) VALUES (p_cod_red, v_aparato, p_cantidad)
    ON DUPLICATE KEY UPDATE cantidad = VALUES(cantidad);
  ELSEIF p_opcion = 'Eliminar' THEN
    DELETE FROM cantidad_aparato WHERE cod_red = p_cod_red AND cod_aparato = v_aparato;
  ELSE
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'Opción no válida para los aparatos (Agregar, Modificar o Eliminar)';
  END IF;
END//

-- p_opcion: 'Agregar' (o 'Modificar') asigna el cilindro a la red; 'Eliminar' lo quita.
CREATE OR REPLACE PROCEDURE setCapacidadCilindros(p_cod_red VARCHAR(10), p_descripcion VARCHAR(100), p_opcion VARCHAR(20))
BEGIN
  DECLARE v_cilindro SMALLINT DEFAULT (SELECT cod_cilindro FROM cilindros WHERE descripcion = p_descripcion);
  IF v_cilindro IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El cilindro no existe';
  ELSEIF p_opcion IN ('Agregar', 'Insertar', 'Modificar', 'Actualizar') THEN
    IF NOT EXISTS (SELECT 1 FROM capacidad WHERE cod_red = p_cod_red AND cod_cilindro = v_cilindro) THEN
      INSERT INTO capacidad (cod_red, cod_cilindro) VALUES (p_cod_red, v_cilindro);
    END IF;
  ELSEIF p_opcion = 'Eliminar' THEN
    DELETE FROM capacidad WHERE cod_red = p_cod_red AND cod_cilindro = v_cilindro;
  ELSE
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'Opción no válida para los cilindros (Agregar o Eliminar)';
  END IF;
END//

-- Por red (p_por_red verdadero): la red pasa al supervisor destino; si no, todas las redes del origen.
CREATE OR REPLACE PROCEDURE cambiaSupervisor(p_origen VARCHAR(100), p_destino VARCHAR(100), p_cod_red INT, p_por_red VARCHAR(10))
BEGIN
  DECLARE v_origen INT DEFAULT (SELECT cod_supervisor FROM supervisor WHERE nombre = p_origen);
  DECLARE v_destino INT DEFAULT (SELECT cod_supervisor FROM supervisor WHERE nombre = p_destino);
  IF v_destino IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El supervisor de destino no existe';
  ELSEIF aBit(p_por_red) THEN
    IF NOT EXISTS (SELECT 1 FROM red_de_gas WHERE cod_red = p_cod_red) THEN
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'La red de gas no existe';
    END IF;
    UPDATE red_de_gas SET cod_supervisor = v_destino WHERE cod_red = p_cod_red;
  ELSEIF v_origen IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El supervisor de origen no existe';
  ELSE
    UPDATE red_de_gas SET cod_supervisor = v_destino WHERE cod_supervisor = v_origen;
  END IF;
END//

-- Por red: la red pasa al calendario destino; si no, todas las redes del calendario origen
-- (sólo las de la región si se indica).
CREATE OR REPLACE PROCEDURE cambiaCalendario(p_origen VARCHAR(250), p_destino VARCHAR(250), p_cod_red INT,
  p_por_red VARCHAR(10), p_cod_region SMALLINT)
BEGIN
  DECLARE v_origen SMALLINT DEFAULT (SELECT cod_calendario FROM calendario_programa WHERE descripcion = p_origen);
  DECLARE v_destino SMALLINT DEFAULT (SELECT cod_calendario FROM calendario_programa WHERE descripcion = p_destino);
  IF v_destino IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El calendario de destino no existe';
  ELSEIF aBit(p_por_red) THEN
    IF NOT EXISTS (SELECT 1 FROM red_de_gas WHERE cod_red = p_cod_red) THEN
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'La red de gas no existe';
    END IF;
    UPDATE red_de_gas SET cod_calendario = v_destino WHERE cod_red = p_cod_red;
  ELSEIF v_origen IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El calendario de origen no existe';
  ELSE
    UPDATE red_de_gas r JOIN comuna c ON c.cod_comuna = r.cod_comuna SET r.cod_calendario = v_destino
     WHERE r.cod_calendario = v_origen AND (p_cod_region IS NULL OR c.cod_region = p_cod_region);
  END IF;
END//

-- Impresión: 'Supervisor' = sus órdenes automáticas sin imprimir ni anular; 'Orden' = esa orden
-- si no está anulada. Las marca impresas y devuelve una fila por orden con las 10 columnas que
-- imprime P_OrdenCompra.
CREATE OR REPLACE PROCEDURE printOrdenCompra(p_cod_supervisor INT, p_cod_orden BIGINT, p_opcion VARCHAR(20))
SQL SECURITY DEFINER
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_orden_impresion;
  CREATE TEMPORARY TABLE tmp_orden_impresion (cod_orden BIGINT PRIMARY KEY);
  IF p_opcion = 'Supervisor' THEN
    INSERT INTO tmp_orden_impresion
    SELECT o.cod_orden FROM orden_compra o JOIN red_de_gas r ON r.cod_red = o.cod_red
     WHERE r.cod_supervisor = p_cod_supervisor AND o.tipo_orden = 'AUTOMATICA' AND o.anular = 0 AND o.impresa = 0;
  ELSEIF p_opcion = 'Orden' THEN
    INSERT INTO tmp_orden_impresion SELECT cod_orden FROM orden_compra WHERE cod_orden = p_cod_orden AND anular = 0;
  ELSE
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'Opción de impresión no válida (Supervisor u Orden)';
  END IF;
  UPDATE orden_compra SET impresa = 1
   WHERE impresa = 0 AND cod_orden IN (SELECT cod_orden FROM tmp_orden_impresion);
  SELECT o.cod_orden AS [N° Orden],
         r.nombre AS [Red de Gas],
         r.cod_red AS [Código Red de Gas],
         r.direccion AS Dirección,
         c.comuna AS Comuna,
         s.nombre AS Supervisor,
         concat(cast(o.cantidad AS DOUBLE), ' ', ci.unidad_medida, ' de gas (', ci.descripcion, ')') AS Gas,
         replace(cast(cast(o.duracion AS DOUBLE) AS CHAR), '.', ',') AS Duración,
         date_format(o.fecha_desde, '%d-%m-%Y') AS Desde,
         date_format(o.fecha_hasta, '%d-%m-%Y') AS Hasta
    FROM orden_compra o
    JOIN tmp_orden_impresion i ON i.cod_orden = o.cod_orden
    JOIN red_de_gas r ON r.cod_red = o.cod_red
    JOIN comuna c ON c.cod_comuna = r.cod_comuna
    JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor
    JOIN cilindros ci ON ci.cod_cilindro = o.cod_cilindro
   ORDER BY r.cod_red, o.fecha_desde, o.cod_orden;
  DROP TEMPORARY TABLE tmp_orden_impresion;
END//

-- Orden manual (tipo 'MANUAL'; 'APARATO' si es para un aparato), ya impresa; devuelve su fila
-- de impresión. Sin fechas: desde = fecha hasta de la última orden (o hoy) y hasta = el día
-- hábil en que se cumple la duración.
CREATE OR REPLACE PROCEDURE setOrdenCompra(p_cod_red INT, p_aparato VARCHAR(100), p_cilindro VARCHAR(100),
  p_duracion DECIMAL(9,3), p_observacion VARCHAR(450), p_desde VARCHAR(40), p_hasta VARCHAR(40))
BEGIN
  DECLARE v_calendario SMALLINT DEFAULT (SELECT cod_calendario FROM red_de_gas WHERE cod_red = p_cod_red);
  DECLARE v_cilindro SMALLINT DEFAULT (SELECT cod_cilindro FROM cilindros WHERE descripcion = p_cilindro);
  DECLARE v_capacidad SMALLINT DEFAULT (SELECT capacidad FROM cilindros WHERE descripcion = p_cilindro);
  DECLARE v_aparato SMALLINT DEFAULT (SELECT cod_aparato FROM aparato WHERE descripcion = p_aparato);
  DECLARE v_desde DATETIME DEFAULT aFecha(p_desde);
  DECLARE v_hasta DATETIME DEFAULT aFecha(p_hasta);
  IF v_calendario IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'La red de gas no existe';
  ELSEIF v_cilindro IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El cilindro no existe';
  ELSEIF v_aparato IS NULL AND ifnull(p_aparato, '') NOT IN ('', 'NINGUNO') THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El aparato no existe';
  ELSEIF ifnull(p_duracion, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'La duración debe ser mayor que cero';
  END IF;
  IF v_desde IS NULL THEN
    SET v_desde = ifnull((SELECT max(fecha_hasta) FROM orden_compra
                          WHERE cod_red = p_cod_red AND anular = 0 AND cod_aparato <=> v_aparato), curdate());
  END IF;
  IF v_hasta IS NULL THEN
    SET v_hasta = getDiaHabil(v_calendario, v_desde, ceiling(p_duracion));
  END IF;
  INSERT INTO orden_compra (cod_red, cod_aparato, cod_cilindro, cod_tabla, cantidad, mes, anio, fecha_desde, fecha_hasta,
         fecha_emision, duracion, tipo_de_uso, tipo_orden, observacion, anular, impresa, nombre_usuario)
  VALUES (p_cod_red, v_aparato, v_cilindro, NULL, v_capacidad, month(v_desde), year(v_desde), v_desde, v_hasta,
          now(), p_duracion, NULL, if(v_aparato IS NULL, 'MANUAL', 'APARATO'), nullif(p_observacion, 'null'),
          0, 1, substring_index(user(), '@', 1));
  CALL printOrdenCompra(NULL, last_insert_id(), 'Orden');
END//

-- Desbloquea (impresa = 0) las órdenes automáticas impresas de un supervisor en un mes, o una
-- orden. Devuelve la cantidad desbloqueada.
CREATE OR REPLACE PROCEDURE desbloquearOrdenes(p_supervisor VARCHAR(100), p_mes INT, p_anio INT, p_cod_orden BIGINT)
BEGIN
  DECLARE v_supervisor INT DEFAULT (SELECT cod_supervisor FROM supervisor WHERE nombre = p_supervisor);
  DECLARE v_mensaje VARCHAR(200);
  IF p_cod_orden IS NOT NULL THEN
    IF NOT EXISTS (SELECT 1 FROM orden_compra WHERE cod_orden = p_cod_orden) THEN
      SET v_mensaje = concat('La orden ', p_cod_orden, ' no existe');
    ELSEIF EXISTS (SELECT 1 FROM orden_compra WHERE cod_orden = p_cod_orden AND anular = 1) THEN
      SET v_mensaje = concat('La orden ', p_cod_orden, ' está anulada');
    ELSEIF EXISTS (SELECT 1 FROM orden_compra WHERE cod_orden = p_cod_orden AND impresa = 0) THEN
      SET v_mensaje = concat('La orden ', p_cod_orden, ' no ha sido impresa');
    END IF;
    IF v_mensaje IS NOT NULL THEN
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = v_mensaje;
    END IF;
    UPDATE orden_compra SET impresa = 0 WHERE cod_orden = p_cod_orden;
  ELSE
    IF v_supervisor IS NULL THEN
      SET v_mensaje = concat('El supervisor ', ifnull(p_supervisor, ''), ' no existe');
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = v_mensaje;
    ELSEIF p_mes IS NULL OR p_mes NOT BETWEEN 1 AND 12 OR p_anio IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El período (mes y año) no es válido';
    END IF;
    UPDATE orden_compra o JOIN red_de_gas r ON r.cod_red = o.cod_red SET o.impresa = 0
     WHERE r.cod_supervisor = v_supervisor AND o.mes = p_mes AND o.anio = p_anio
       AND o.tipo_orden = 'AUTOMATICA' AND o.anular = 0 AND o.impresa = 1;
  END IF;
  SELECT row_count() AS cantidad;
END//

-- Calcula las órdenes automáticas de un mes para las redes entre dos códigos de una región:
-- redes vigentes, no manuales, con cilindros; consumo diario = servicios x factores de la
-- tabla; duración = capacidad del cilindro mayor / consumo; órdenes seguidas (la siguiente
-- parte el día hábil en que se acaba la anterior) desde el primer día hábil del mes (o el fin
-- de la última orden) hasta cubrir el mes. Antes borra las automáticas del período sin
-- imprimir ni anular.
CREATE OR REPLACE PROCEDURE Calcula_Gas(p_red_desde INT, p_red_hasta INT, p_cod_region SMALLINT, p_mes INT, p_anio INT)
BEGIN
  DECLARE v_fin_cursor BOOLEAN DEFAULT 0;
  DECLARE v_red INT;
  DECLARE v_calendario SMALLINT;
  DECLARE v_inicio_mes DATETIME;
  DECLARE v_fin_mes DATETIME;
  DECLARE v_inicio DATETIME;
  DECLARE v_termino DATETIME;
  DECLARE v_desde DATETIME;
  DECLARE v_tabla SMALLINT;
  DECLARE v_kg DECIMAL(12,5);
  DECLARE v_cilindro SMALLINT;
  DECLARE v_capacidad SMALLINT;
  DECLARE v_duracion DECIMAL(9,3);
  DECLARE v_pos DECIMAL(12,3);
  DECLARE redes CURSOR FOR
    SELECT r.cod_red, r.cod_calendario, greatest(k.fecha_inicio, v_inicio_mes), least(k.fecha_termino, v_fin_mes)
      FROM red_de_gas r
      JOIN comuna c ON c.cod_comuna = r.cod_comuna
      JOIN calendario_programa k ON k.cod_calendario = r.cod_calendario
     WHERE r.cod_red BETWEEN p_red_desde AND p_red_hasta AND c.cod_region = p_cod_region
       AND r.vigente = 1 AND r.calculo_manual = 0
       AND EXISTS (SELECT 1 FROM capacidad x WHERE x.cod_red = r.cod_red)
     ORDER BY r.cod_red;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fin_cursor = 1;

  IF p_mes IS NULL OR p_mes NOT BETWEEN 1 AND 12 OR p_anio IS NULL OR p_anio NOT BETWEEN 2000 AND 2100 THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El período no es válido: el mes va de 1 a 12 y el año con 4 dígitos';
  END IF;
  IF p_red_desde IS NULL OR p_red_hasta IS NULL OR p_red_desde > p_red_hasta THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = 'El rango de redes de gas no es válido';
  END IF;
  SET v_inicio_mes = makedate(p_anio, 1) + INTERVAL (p_mes - 1) MONTH;
  SET v_fin_mes = last_day(v_inicio_mes);

  DELETE o FROM orden_compra o
    JOIN red_de_gas r ON r.cod_red = o.cod_red
    JOIN comuna c ON c.cod_comuna = r.cod_comuna
   WHERE o.tipo_orden = 'AUTOMATICA' AND o.mes = p_mes AND o.anio = p_anio AND o.impresa = 0 AND o.anular = 0
     AND r.cod_red BETWEEN p_red_desde AND p_red_hasta AND c.cod_region = p_cod_region;

  OPEN redes;
  redes_loop: LOOP
    FETCH redes INTO v_red, v_calendario, v_inicio, v_termino;
    IF v_fin_cursor THEN
      LEAVE redes_loop;
    END IF;
    SET v_tabla = getTablaRed(v_red, v_fin_mes);
    SET v_kg = getConsumoDiario(v_red, v_fin_mes);
    SELECT ci.cod_cilindro, ci.capacidad INTO v_cilindro, v_capacidad
      FROM capacidad x JOIN cilindros ci ON ci.cod_cilindro = x.cod_cilindro
     WHERE x.cod_red = v_red ORDER BY ci.capacidad DESC, ci.cod_cilindro LIMIT 1;
    SET v_inicio = greatest(v_inicio, ifnull((SELECT max(fecha_hasta) FROM orden_compra
                                              WHERE cod_red = v_red AND anular = 0 AND cod_aparato IS NULL), v_inicio));
    SET v_duracion = round(v_capacidad / nullif(v_kg, 0), 3);
    IF v_duracion > 0 AND v_inicio <= v_termino THEN
      SET v_pos = 0;
      orden_loop: LOOP
        SET v_desde = getDiaHabil(v_calendario, v_inicio, floor(v_pos) + 1);
        IF v_desde > v_termino THEN
          LEAVE orden_loop;
        END IF;
        INSERT INTO orden_compra (cod_red, cod_aparato, cod_cilindro, cod_tabla, cantidad, mes, anio, fecha_desde,
               fecha_hasta, fecha_emision, duracion, tipo_de_uso, tipo_orden, observacion, anular, impresa, nombre_usuario)
        VALUES (v_red, NULL, v_cilindro, v_tabla, v_capacidad, p_mes, p_anio, v_desde,
                getDiaHabil(v_calendario, v_inicio, ceiling(v_pos + v_duracion)), now(), v_duracion, NULL,
                'AUTOMATICA', NULL, 0, 0, substring_index(user(), '@', 1));
        SET v_pos = v_pos + v_duracion;
      END LOOP;
    END IF;
  END LOOP;
  CLOSE redes;
END//

-- Órdenes emitidas (fecha de emisión en el período) por red y cilindro; región vacía: todas.
CREATE OR REPLACE PROCEDURE getOrdenesEmitidas(p_cod_region VARCHAR(10), p_desde VARCHAR(40), p_hasta VARCHAR(40))
BEGIN
  SELECT r.cod_red AS [Código Red de Gas],
         r.nombre AS [Nombre Red de Gas],
         c.comuna AS Comuna,
         s.nombre AS Supervisor,
         ci.descripcion AS Cilindro,
         count(*) AS [Órdenes Emitidas],
         sum(o.anular) AS [Órdenes Anuladas],
         sum(if(o.anular = 0, o.cantidad, 0)) AS [Total Gas Enviado],
         ci.unidad_medida AS [Unidad de Medida]
    FROM orden_compra o
    JOIN red_de_gas r ON r.cod_red = o.cod_red
    JOIN comuna c ON c.cod_comuna = r.cod_comuna
    JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor
    JOIN cilindros ci ON ci.cod_cilindro = o.cod_cilindro
   WHERE (nullif(trim(p_cod_region), '') IS NULL OR c.cod_region = p_cod_region)
     AND o.fecha_emision >= ifnull(aFecha(p_desde), '1900-01-01')
     AND o.fecha_emision < ifnull(aFecha(p_hasta), '2999-12-31') + INTERVAL 1 DAY
   GROUP BY r.cod_red, r.nombre, c.comuna, s.nombre, ci.cod_cilindro, ci.descripcion, ci.unidad_medida
   ORDER BY r.cod_red, ci.descripcion;
END//

DELIMITER ;
