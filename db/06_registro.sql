-- Base de datos Gas: registro de actividades (tabla registro, vista getRegistro, triggers) y el
-- historial de servicios terminados (dialecto MariaDB, sql_mode=MSSQL).
USE Gas;

CREATE TABLE registro (
  cod_registro INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre_usuario VARCHAR(128) NOT NULL,
  fecha_registro DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  seccion_afectada VARCHAR(50) NOT NULL,
  accion_realizada VARCHAR(50) NOT NULL,
  valor_original TEXT NULL,
  valor_nuevo TEXT NULL,
  KEY ix_registro_fecha (fecha_registro)
);

-- Supervisor y nombre completo: los del supervisor ligado al usuario (si no, 'Ninguno' / el login).
CREATE OR REPLACE VIEW getRegistro AS
SELECT g.nombre_usuario AS [Nombre Usuario],
       ifnull(s.nombre, 'Ninguno') AS Supervisor,
       ifnull(s.nombre, g.nombre_usuario) AS [Nombre Completo],
       g.fecha_registro AS [Fecha Registro],
       g.seccion_afectada AS [Sección Afectada],
       g.accion_realizada AS [Acción Realizada],
       g.valor_original AS [Valor Original],
       g.valor_nuevo AS [Valor Nuevo]
  FROM registro g
  LEFT JOIN usuario u ON u.nombre_usuario = g.nombre_usuario
  LEFT JOIN supervisor s ON s.cod_supervisor = u.cod_supervisor;

DELIMITER //

-- Anota un cambio a nombre del usuario conectado (USER() sin el host); una actualización que
-- no cambia los valores anotados (p. ej. usuario.version) no se anota.
CREATE OR REPLACE PROCEDURE registrar(p_seccion VARCHAR(50), p_accion VARCHAR(50), p_antes TEXT, p_despues TEXT)
BEGIN
  IF p_antes IS NULL OR p_despues IS NULL OR cast(p_antes AS BINARY) <> cast(p_despues AS BINARY) THEN
    INSERT INTO registro (nombre_usuario, seccion_afectada, accion_realizada, valor_original, valor_nuevo)
    VALUES (substring_index(user(), '@', 1), p_seccion, p_accion, p_antes, p_despues);
  END IF;
END//

-- Los servicios eliminados pasan al historial con fecha de fin = ahora.
CREATE TRIGGER historial_racion_d AFTER DELETE ON racion FOR EACH ROW
  INSERT INTO historial_racion (cod_establecimiento, programa, tipo_servicio, raciones, asignacion, fecha_comienzo, fecha_fin)
  VALUES (OLD.cod_establecimiento, OLD.programa, OLD.tipo_servicio, OLD.raciones, OLD.asignacion, OLD.fecha_comienzo, now())//

-- supervisor
CREATE TRIGGER registro_supervisor_i AFTER INSERT ON supervisor FOR EACH ROW
  CALL registrar('Supervisor', 'Insertar', NULL,
    concat_ws('; ', concat('cod_supervisor=', ifnull(NEW.cod_supervisor, 'NULL')),
    concat('nombre=', ifnull(NEW.nombre, 'NULL')),
    concat('cod_region=', ifnull(NEW.cod_region, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_supervisor_u AFTER UPDATE ON supervisor FOR EACH ROW
  CALL registrar('Supervisor', 'Actualizar',
    concat_ws('; ', concat('cod_supervisor=', ifnull(OLD.cod_supervisor, 'NULL')),
    concat('nombre=', ifnull(OLD.nombre, 'NULL')),
    concat('cod_region=', ifnull(OLD.cod_region, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))),
    concat_ws('; ', concat('cod_supervisor=', ifnull(NEW.cod_supervisor, 'NULL')),
    concat('nombre=', ifnull(NEW.nombre, 'NULL')),
    concat('cod_region=', ifnull(NEW.cod_region, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_supervisor_d AFTER DELETE ON supervisor FOR EACH ROW
  CALL registrar('Supervisor', 'Eliminar',
    concat_ws('; ', concat('cod_supervisor=', ifnull(OLD.cod_supervisor, 'NULL')),
    concat('nombre=', ifnull(OLD.nombre, 'NULL')),
    concat('cod_region=', ifnull(OLD.cod_region, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))), NULL)//

-- usuario
CREATE TRIGGER registro_usuario_i AFTER INSERT ON usuario FOR EACH ROW
  CALL registrar('Usuario', 'Insertar', NULL,
    concat_ws('; ', concat('nombre_usuario=', ifnull(NEW.nombre_usuario, 'NULL')),
    concat('cod_supervisor=', ifnull(NEW.cod_supervisor, 'NULL')),
    concat('jefe=', ifnull(NEW.jefe, 'NULL')),
    concat('administrador=', ifnull(NEW.administrador, 'NULL'))))//
CREATE TRIGGER registro_usuario_u AFTER UPDATE ON usuario FOR EACH ROW
  CALL registrar('Usuario', 'Actualizar',
    concat_ws('; ', concat('nombre_usuario=', ifnull(OLD.nombre_usuario, 'NULL')),
    concat('cod_supervisor=', ifnull(OLD.cod_supervisor, 'NULL')),
    concat('jefe=', ifnull(OLD.jefe, 'NULL')),
    concat('administrador=', ifnull(OLD.administrador, 'NULL'))),
    concat_ws('; ', concat('nombre_usuario=', ifnull(NEW.nombre_usuario, 'NULL')),
    concat('cod_supervisor=', ifnull(NEW.cod_supervisor, 'NULL')),
    concat('jefe=', ifnull(NEW.jefe, 'NULL')),
    concat('administrador=', ifnull(NEW.administrador, 'NULL'))))//
CREATE TRIGGER registro_usuario_d AFTER DELETE ON usuario FOR EACH ROW
  CALL registrar('Usuario', 'Eliminar',
    concat_ws('; ', concat('nombre_usuario=', ifnull(OLD.nombre_usuario, 'NULL')),
    concat('cod_supervisor=', ifnull(OLD.cod_supervisor, 'NULL')),
    concat('jefe=', ifnull(OLD.jefe, 'NULL')),
    concat('administrador=', ifnull(OLD.administrador, 'NULL'))), NULL)//

-- proveedor
CREATE TRIGGER registro_proveedor_i AFTER INSERT ON proveedor FOR EACH ROW
  CALL registrar('Proveedor', 'Insertar', NULL,
    concat_ws('; ', concat('cod_proveedor=', ifnull(NEW.cod_proveedor, 'NULL')),
    concat('nombre=', ifnull(NEW.nombre, 'NULL')), concat('direccion=', ifnull(NEW.direccion, 'NULL')),
    concat('telefono1=', ifnull(NEW.telefono1, 'NULL')),
    concat('telefono2=', ifnull(NEW.telefono2, 'NULL')), concat('email=', ifnull(NEW.email, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_proveedor_u AFTER UPDATE ON proveedor FOR EACH ROW
  CALL registrar('Proveedor', 'Actualizar',
    concat_ws('; ', concat('cod_proveedor=', ifnull(OLD.cod_proveedor, 'NULL')),
    concat('nombre=', ifnull(OLD.nombre, 'NULL')), concat('direccion=', ifnull(OLD.direccion, 'NULL')),
    concat('telefono1=', ifnull(OLD.telefono1, 'NULL')),
    concat('telefono2=', ifnull(OLD.telefono2, 'NULL')), concat('email=', ifnull(OLD.email, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))),
    concat_ws('; ', concat('cod_proveedor=', ifnull(NEW.cod_proveedor, 'NULL')),
    concat('nombre=', ifnull(NEW.nombre, 'NULL')), concat('direccion=', ifnull(NEW.direccion, 'NULL')),
    concat('telefono1=', ifnull(NEW.telefono1, 'NULL')),
    concat('telefono2=', ifnull(NEW.telefono2, 'NULL')), concat('email=', ifnull(NEW.email, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_proveedor_d AFTER DELETE ON proveedor FOR EACH ROW
  CALL registrar('Proveedor', 'Eliminar',
    concat_ws('; ', concat('cod_proveedor=', ifnull(OLD.cod_proveedor, 'NULL')),
    concat('nombre=', ifnull(OLD.nombre, 'NULL')), concat('direccion=', ifnull(OLD.direccion, 'NULL')),
    concat('telefono1=', ifnull(OLD.telefono1, 'NULL')),
    concat('telefono2=', ifnull(OLD.telefono2, 'NULL')), concat('email=', ifnull(OLD.email, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))), NULL)//

-- tabla_consumo
CREATE TRIGGER registro_tabla_consumo_i AFTER INSERT ON tabla_consumo FOR EACH ROW
  CALL registrar('Tabla de Consumo', 'Insertar', NULL,
    concat_ws('; ', concat('cod_tabla=', ifnull(NEW.cod_tabla, 'NULL')),
    concat('descripcion=', ifnull(NEW.descripcion, 'NULL')),
    concat('desayuno=', ifnull(NEW.desayuno, 'NULL')),
    concat('almuerzo=', ifnull(NEW.almuerzo, 'NULL')), concat('once=', ifnull(NEW.once, 'NULL')),
    concat('cena=', ifnull(NEW.cena, 'NULL')),
    concat('raciones_desde=', ifnull(NEW.raciones_desde, 'NULL')),
    concat('raciones_hasta=', ifnull(NEW.raciones_hasta, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_tabla_consumo_u AFTER UPDATE ON tabla_consumo FOR EACH ROW
  CALL registrar('Tabla de Consumo', 'Actualizar',
    concat_ws('; ', concat('cod_tabla=', ifnull(OLD.cod_tabla, 'NULL')),
    concat('descripcion=', ifnull(OLD.descripcion, 'NULL')),
    concat('desayuno=', ifnull(OLD.desayuno, 'NULL')),
    concat('almuerzo=', ifnull(OLD.almuerzo, 'NULL')), concat('once=', ifnull(OLD.once, 'NULL')),
    concat('cena=', ifnull(OLD.cena, 'NULL')),
    concat('raciones_desde=', ifnull(OLD.raciones_desde, 'NULL')),
    concat('raciones_hasta=', ifnull(OLD.raciones_hasta, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))),
    concat_ws('; ', concat('cod_tabla=', ifnull(NEW.cod_tabla, 'NULL')),
    concat('descripcion=', ifnull(NEW.descripcion, 'NULL')),
    concat('desayuno=', ifnull(NEW.desayuno, 'NULL')),
    concat('almuerzo=', ifnull(NEW.almuerzo, 'NULL')), concat('once=', ifnull(NEW.once, 'NULL')),
    concat('cena=', ifnull(NEW.cena, 'NULL')),
    concat('raciones_desde=', ifnull(NEW.raciones_desde, 'NULL')),
    concat('raciones_hasta=', ifnull(NEW.raciones_hasta, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_tabla_consumo_d AFTER DELETE ON tabla_consumo FOR EACH ROW
  CALL registrar('Tabla de Consumo', 'Eliminar',
    concat_ws('; ', concat('cod_tabla=', ifnull(OLD.cod_tabla, 'NULL')),
    concat('descripcion=', ifnull(OLD.descripcion, 'NULL')),
    concat('desayuno=', ifnull(OLD.desayuno, 'NULL')),
    concat('almuerzo=', ifnull(OLD.almuerzo, 'NULL')), concat('once=', ifnull(OLD.once, 'NULL')),
    concat('cena=', ifnull(OLD.cena, 'NULL')),
    concat('raciones_desde=', ifnull(OLD.raciones_desde, 'NULL')),
    concat('raciones_hasta=', ifnull(OLD.raciones_hasta, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))), NULL)//

-- calendario_programa
CREATE TRIGGER registro_calendario_programa_i AFTER INSERT ON calendario_programa FOR EACH ROW
  CALL registrar('Calendario', 'Insertar', NULL,
    concat_ws('; ', concat('cod_calendario=', ifnull(NEW.cod_calendario, 'NULL')),
    concat('fecha_inicio=', ifnull(NEW.fecha_inicio, 'NULL')),
    concat('fecha_termino=', ifnull(NEW.fecha_termino, 'NULL')),
    concat('descripcion=', ifnull(NEW.descripcion, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_calendario_programa_u AFTER UPDATE ON calendario_programa FOR EACH ROW
  CALL registrar('Calendario', 'Actualizar',
    concat_ws('; ', concat('cod_calendario=', ifnull(OLD.cod_calendario, 'NULL')),
    concat('fecha_inicio=', ifnull(OLD.fecha_inicio, 'NULL')),
    concat('fecha_termino=', ifnull(OLD.fecha_termino, 'NULL')),
    concat('descripcion=', ifnull(OLD.descripcion, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))),
    concat_ws('; ', concat('cod_calendario=', ifnull(NEW.cod_calendario, 'NULL')),
    concat('fecha_inicio=', ifnull(NEW.fecha_inicio, 'NULL')),
    concat('fecha_termino=', ifnull(NEW.fecha_termino, 'NULL')),
    concat('descripcion=', ifnull(NEW.descripcion, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_calendario_programa_d AFTER DELETE ON calendario_programa FOR EACH ROW
  CALL registrar('Calendario', 'Eliminar',
    concat_ws('; ', concat('cod_calendario=', ifnull(OLD.cod_calendario, 'NULL')),
    concat('fecha_inicio=', ifnull(OLD.fecha_inicio, 'NULL')),
    concat('fecha_termino=', ifnull(OLD.fecha_termino, 'NULL')),
    concat('descripcion=', ifnull(OLD.descripcion, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))), NULL)//

-- fechas_inhabiles
CREATE TRIGGER registro_fechas_inhabiles_i AFTER INSERT ON fechas_inhabiles FOR EACH ROW
  CALL registrar('Fechas Inhábiles', 'Agregar', NULL,
    concat_ws('; ', concat('cod_calendario=', ifnull(NEW.cod_calendario, 'NULL')),
    concat('fecha=', ifnull(NEW.fecha, 'NULL'))))//
CREATE TRIGGER registro_fechas_inhabiles_u AFTER UPDATE ON fechas_inhabiles FOR EACH ROW
  CALL registrar('Fechas Inhábiles', 'Modificar',
    concat_ws('; ', concat('cod_calendario=', ifnull(OLD.cod_calendario, 'NULL')),
    concat('fecha=', ifnull(OLD.fecha, 'NULL'))),
    concat_ws('; ', concat('cod_calendario=', ifnull(NEW.cod_calendario, 'NULL')),
    concat('fecha=', ifnull(NEW.fecha, 'NULL'))))//
CREATE TRIGGER registro_fechas_inhabiles_d AFTER DELETE ON fechas_inhabiles FOR EACH ROW
  CALL registrar('Fechas Inhábiles', 'Eliminar',
    concat_ws('; ', concat('cod_calendario=', ifnull(OLD.cod_calendario, 'NULL')),
    concat('fecha=', ifnull(OLD.fecha, 'NULL'))), NULL)//

-- cilindros
CREATE TRIGGER registro_cilindros_i AFTER INSERT ON cilindros FOR EACH ROW
  CALL registrar('Cilindro', 'Insertar', NULL,
    concat_ws('; ', concat('cod_cilindro=', ifnull(NEW.cod_cilindro, 'NULL')),
    concat('capacidad=', ifnull(NEW.capacidad, 'NULL')),
    concat('unidad_medida=', ifnull(NEW.unidad_medida, 'NULL')),
    concat('descripcion=', ifnull(NEW.descripcion, 'NULL')), concat('tipo=', ifnull(NEW.tipo, 'NULL'))))//
CREATE TRIGGER registro_cilindros_u AFTER UPDATE ON cilindros FOR EACH ROW
  CALL registrar('Cilindro', 'Actualizar',
    concat_ws('; ', concat('cod_cilindro=', ifnull(OLD.cod_cilindro, 'NULL')),
    concat('capacidad=', ifnull(OLD.capacidad, 'NULL')),
    concat('unidad_medida=', ifnull(OLD.unidad_medida, 'NULL')),
    concat('descripcion=', ifnull(OLD.descripcion, 'NULL')), concat('tipo=', ifnull(OLD.tipo, 'NULL'))),
    concat_ws('; ', concat('cod_cilindro=', ifnull(NEW.cod_cilindro, 'NULL')),
    concat('capacidad=', ifnull(NEW.capacidad, 'NULL')),
    concat('unidad_medida=', ifnull(NEW.unidad_medida, 'NULL')),
    concat('descripcion=', ifnull(NEW.descripcion, 'NULL')), concat('tipo=', ifnull(NEW.tipo, 'NULL'))))//
CREATE TRIGGER registro_cilindros_d AFTER DELETE ON cilindros FOR EACH ROW
  CALL registrar('Cilindro', 'Eliminar',
    concat_ws('; ', concat('cod_cilindro=', ifnull(OLD.cod_cilindro, 'NULL')),
    concat('capacidad=', ifnull(OLD.capacidad, 'NULL')),
    concat('unidad_medida=', ifnull(OLD.unidad_medida, 'NULL')),
    concat('descripcion=', ifnull(OLD.descripcion, 'NULL')), concat('tipo=', ifnull(OLD.tipo, 'NULL'))), NULL)//

-- aparato
CREATE TRIGGER registro_aparato_i AFTER INSERT ON aparato FOR EACH ROW
  CALL registrar('Aparato', 'Insertar', NULL,
    concat_ws('; ', concat('cod_aparato=', ifnull(NEW.cod_aparato, 'NULL')),
    concat('cod_cilindro=', ifnull(NEW.cod_cilindro, 'NULL')),
    concat('descripcion=', ifnull(NEW.descripcion, 'NULL')),
    concat('consumo_diario=', ifnull(NEW.consumo_diario, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_aparato_u AFTER UPDATE ON aparato FOR EACH ROW
  CALL registrar('Aparato', 'Actualizar',
    concat_ws('; ', concat('cod_aparato=', ifnull(OLD.cod_aparato, 'NULL')),
    concat('cod_cilindro=', ifnull(OLD.cod_cilindro, 'NULL')),
    concat('descripcion=', ifnull(OLD.descripcion, 'NULL')),
    concat('consumo_diario=', ifnull(OLD.consumo_diario, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))),
    concat_ws('; ', concat('cod_aparato=', ifnull(NEW.cod_aparato, 'NULL')),
    concat('cod_cilindro=', ifnull(NEW.cod_cilindro, 'NULL')),
    concat('descripcion=', ifnull(NEW.descripcion, 'NULL')),
    concat('consumo_diario=', ifnull(NEW.consumo_diario, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_aparato_d AFTER DELETE ON aparato FOR EACH ROW
  CALL registrar('Aparato', 'Eliminar',
    concat_ws('; ', concat('cod_aparato=', ifnull(OLD.cod_aparato, 'NULL')),
    concat('cod_cilindro=', ifnull(OLD.cod_cilindro, 'NULL')),
    concat('descripcion=', ifnull(OLD.descripcion, 'NULL')),
    concat('consumo_diario=', ifnull(OLD.consumo_diario, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))), NULL)//

-- red_de_gas
CREATE TRIGGER registro_red_de_gas_i AFTER INSERT ON red_de_gas FOR EACH ROW
  CALL registrar('Red de Gas', 'Insertar', NULL,
    concat_ws('; ', concat('cod_red=', ifnull(NEW.cod_red, 'NULL')),
    concat('cod_supervisor=', ifnull(NEW.cod_supervisor, 'NULL')),
    concat('cod_proveedor=', ifnull(NEW.cod_proveedor, 'NULL')),
    concat('cod_tabla=', ifnull(NEW.cod_tabla, 'NULL')),
    concat('cod_calendario=', ifnull(NEW.cod_calendario, 'NULL')),
    concat('cod_comuna=', ifnull(NEW.cod_comuna, 'NULL')),
    concat('nombre=', ifnull(NEW.nombre, 'NULL')), concat('direccion=', ifnull(NEW.direccion, 'NULL')),
    concat('consumo_esperado=', ifnull(NEW.consumo_esperado, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL')),
    concat('observacion=', ifnull(NEW.observacion, 'NULL')),
    concat('calculo_manual=', ifnull(NEW.calculo_manual, 'NULL'))))//
CREATE TRIGGER registro_red_de_gas_u AFTER UPDATE ON red_de_gas FOR EACH ROW
  CALL registrar('Red de Gas', CASE WHEN NEW.cod_supervisor <> OLD.cod_supervisor AND NEW.cod_calendario = OLD.cod_calendario THEN 'Cambiar Supervisor'
    WHEN NEW.cod_calendario <> OLD.cod_calendario AND NEW.cod_supervisor = OLD.cod_supervisor THEN 'Cambiar Calendario'
    ELSE 'Actualizar' END,
    concat_ws('; ', concat('cod_red=', ifnull(OLD.cod_red, 'NULL')),
    concat('cod_supervisor=', ifnull(OLD.cod_supervisor, 'NULL')),
    concat('cod_proveedor=', ifnull(OLD.cod_proveedor, 'NULL')),
    concat('cod_tabla=', ifnull(OLD.cod_tabla, 'NULL')),
    concat('cod_calendario=', ifnull(OLD.cod_calendario, 'NULL')),
    concat('cod_comuna=', ifnull(OLD.cod_comuna, 'NULL')),
    concat('nombre=', ifnull(OLD.nombre, 'NULL')), concat('direccion=', ifnull(OLD.direccion, 'NULL')),
    concat('consumo_esperado=', ifnull(OLD.consumo_esperado, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL')),
    concat('observacion=', ifnull(OLD.observacion, 'NULL')),
    concat('calculo_manual=', ifnull(OLD.calculo_manual, 'NULL'))),
    concat_ws('; ', concat('cod_red=', ifnull(NEW.cod_red, 'NULL')),
    concat('cod_supervisor=', ifnull(NEW.cod_supervisor, 'NULL')),
    concat('cod_proveedor=', ifnull(NEW.cod_proveedor, 'NULL')),
    concat('cod_tabla=', ifnull(NEW.cod_tabla, 'NULL')),
    concat('cod_calendario=', ifnull(NEW.cod_calendario, 'NULL')),
    concat('cod_comuna=', ifnull(NEW.cod_comuna, 'NULL')),
    concat('nombre=', ifnull(NEW.nombre, 'NULL')), concat('direccion=', ifnull(NEW.direccion, 'NULL')),
    concat('consumo_esperado=', ifnull(NEW.consumo_esperado, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL')),
    concat('observacion=', ifnull(NEW.observacion, 'NULL')),
    concat('calculo_manual=', ifnull(NEW.calculo_manual, 'NULL'))))//
CREATE TRIGGER registro_red_de_gas_d AFTER DELETE ON red_de_gas FOR EACH ROW
  CALL registrar('Red de Gas', 'Eliminar',
    concat_ws('; ', concat('cod_red=', ifnull(OLD.cod_red, 'NULL')),
    concat('cod_supervisor=', ifnull(OLD.cod_supervisor, 'NULL')),
    concat('cod_proveedor=', ifnull(OLD.cod_proveedor, 'NULL')),
    concat('cod_tabla=', ifnull(OLD.cod_tabla, 'NULL')),
    concat('cod_calendario=', ifnull(OLD.cod_calendario, 'NULL')),
    concat('cod_comuna=', ifnull(OLD.cod_comuna, 'NULL')),
    concat('nombre=', ifnull(OLD.nombre, 'NULL')), concat('direccion=', ifnull(OLD.direccion, 'NULL')),
    concat('consumo_esperado=', ifnull(OLD.consumo_esperado, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL')),
    concat('observacion=', ifnull(OLD.observacion, 'NULL')),
    concat('calculo_manual=', ifnull(OLD.calculo_manual, 'NULL'))), NULL)//

-- establecimiento
CREATE TRIGGER registro_establecimiento_i AFTER INSERT ON establecimiento FOR EACH ROW
  CALL registrar('Establecimiento', 'Insertar', NULL,
    concat_ws('; ', concat('cod_establecimiento=', ifnull(NEW.cod_establecimiento, 'NULL')),
    concat('cod_red=', ifnull(NEW.cod_red, 'NULL')), concat('cod_rbd=', ifnull(NEW.cod_rbd, 'NULL')),
    concat('dv_rbd=', ifnull(NEW.dv_rbd, 'NULL')), concat('nombre=', ifnull(NEW.nombre, 'NULL')),
    concat('direccion=', ifnull(NEW.direccion, 'NULL')), concat('id_sia=', ifnull(NEW.id_sia, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_establecimiento_u AFTER UPDATE ON establecimiento FOR EACH ROW
  CALL registrar('Establecimiento', 'Actualizar',
    concat_ws('; ', concat('cod_establecimiento=', ifnull(OLD.cod_establecimiento, 'NULL')),
    concat('cod_red=', ifnull(OLD.cod_red, 'NULL')), concat('cod_rbd=', ifnull(OLD.cod_rbd, 'NULL')),
    concat('dv_rbd=', ifnull(OLD.dv_rbd, 'NULL')), concat('nombre=', ifnull(OLD.nombre, 'NULL')),
    concat('direccion=', ifnull(OLD.direccion, 'NULL')), concat('id_sia=', ifnull(OLD.id_sia, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))),
    concat_ws('; ', concat('cod_establecimiento=', ifnull(NEW.cod_establecimiento, 'NULL')),
    concat('cod_red=', ifnull(NEW.cod_red, 'NULL')), concat('cod_rbd=', ifnull(NEW.cod_rbd, 'NULL')),
    concat('dv_rbd=', ifnull(NEW.dv_rbd, 'NULL')), concat('nombre=', ifnull(NEW.nombre, 'NULL')),
    concat('direccion=', ifnull(NEW.direccion, 'NULL')), concat('id_sia=', ifnull(NEW.id_sia, 'NULL')),
    concat('vigente=', ifnull(NEW.vigente, 'NULL'))))//
CREATE TRIGGER registro_establecimiento_d AFTER DELETE ON establecimiento FOR EACH ROW
  CALL registrar('Establecimiento', 'Eliminar',
    concat_ws('; ', concat('cod_establecimiento=', ifnull(OLD.cod_establecimiento, 'NULL')),
    concat('cod_red=', ifnull(OLD.cod_red, 'NULL')), concat('cod_rbd=', ifnull(OLD.cod_rbd, 'NULL')),
    concat('dv_rbd=', ifnull(OLD.dv_rbd, 'NULL')), concat('nombre=', ifnull(OLD.nombre, 'NULL')),
    concat('direccion=', ifnull(OLD.direccion, 'NULL')), concat('id_sia=', ifnull(OLD.id_sia, 'NULL')),
    concat('vigente=', ifnull(OLD.vigente, 'NULL'))), NULL)//

-- racion
CREATE TRIGGER registro_racion_i AFTER INSERT ON racion FOR EACH ROW
  CALL registrar('Servicios', 'Agregar', NULL,
    concat_ws('; ', concat('cod_establecimiento=', ifnull(NEW.cod_establecimiento, 'NULL')),
    concat('programa=', ifnull(NEW.programa, 'NULL')),
    concat('tipo_servicio=', ifnull(NEW.tipo_servicio, 'NULL')),
    concat('raciones=', ifnull(NEW.raciones, 'NULL')),
    concat('asignacion=', ifnull(NEW.asignacion, 'NULL')),
    concat('fecha_comienzo=', ifnull(NEW.fecha_comienzo, 'NULL'))))//
CREATE TRIGGER registro_racion_u AFTER UPDATE ON racion FOR EACH ROW
  CALL registrar('Servicios', 'Modificar',
    concat_ws('; ', concat('cod_establecimiento=', ifnull(OLD.cod_establecimiento, 'NULL')),
    concat('programa=', ifnull(OLD.programa, 'NULL')),
    concat('tipo_servicio=', ifnull(OLD.tipo_servicio, 'NULL')),
    concat('raciones=', ifnull(OLD.raciones, 'NULL')),
    concat('asignacion=', ifnull(OLD.asignacion, 'NULL')),
    concat('fecha_comienzo=', ifnull(OLD.fecha_comienzo, 'NULL'))),
    concat_ws('; ', concat('cod_establecimiento=', ifnull(NEW.cod_establecimiento, 'NULL')),
    concat('programa=', ifnull(NEW.programa, 'NULL')),
    concat('tipo_servicio=', ifnull(NEW.tipo_servicio, 'NULL')),
    concat('raciones=', ifnull(NEW.raciones, 'NULL')),
    concat('asignacion=', ifnull(NEW.asignacion, 'NULL')),
    concat('fecha_comienzo=', ifnull(NEW.fecha_comienzo, 'NULL'))))//
CREATE TRIGGER registro_racion_d AFTER DELETE ON racion FOR EACH ROW
  CALL registrar('Servicios', 'Eliminar',
    concat_ws('; ', concat('cod_establecimiento=', ifnull(OLD.cod_establecimiento, 'NULL')),
    concat('programa=', ifnull(OLD.programa, 'NULL')),
    concat('tipo_servicio=', ifnull(OLD.tipo_servicio, 'NULL')),
    concat('raciones=', ifnull(OLD.raciones, 'NULL')),
    concat('asignacion=', ifnull(OLD.asignacion, 'NULL')),
    concat('fecha_comienzo=', ifnull(OLD.fecha_comienzo, 'NULL'))), NULL)//

-- capacidad
CREATE TRIGGER registro_capacidad_i AFTER INSERT ON capacidad FOR EACH ROW
  CALL registrar('Capacidad de Cilindros', 'Agregar', NULL,
    concat_ws('; ', concat('cod_red=', ifnull(NEW.cod_red, 'NULL')),
    concat('cod_cilindro=', ifnull(NEW.cod_cilindro, 'NULL'))))//
CREATE TRIGGER registro_capacidad_u AFTER UPDATE ON capacidad FOR EACH ROW
  CALL registrar('Capacidad de Cilindros', 'Modificar',
    concat_ws('; ', concat('cod_red=', ifnull(OLD.cod_red, 'NULL')),
    concat('cod_cilindro=', ifnull(OLD.cod_cilindro, 'NULL'))),
    concat_ws('; ', concat('cod_red=', ifnull(NEW.cod_red, 'NULL')),
    concat('cod_cilindro=', ifnull(NEW.cod_cilindro, 'NULL'))))//
CREATE TRIGGER registro_capacidad_d AFTER DELETE ON capacidad FOR EACH ROW
  CALL registrar('Capacidad de Cilindros', 'Eliminar',
    concat_ws('; ', concat('cod_red=', ifnull(OLD.cod_red, 'NULL')),
    concat('cod_cilindro=', ifnull(OLD.cod_cilindro, 'NULL'))), NULL)//

-- cantidad_aparato
CREATE TRIGGER registro_cantidad_aparato_i AFTER INSERT ON cantidad_aparato FOR EACH ROW
  CALL registrar('Cantidad de Aparatos', 'Agregar', NULL,
    concat_ws('; ', concat('cod_red=', ifnull(NEW.cod_red, 'NULL')),
    concat('cod_aparato=', ifnull(NEW.cod_aparato, 'NULL')),
    concat('cantidad=', ifnull(NEW.cantidad, 'NULL'))))//
CREATE TRIGGER registro_cantidad_aparato_u AFTER UPDATE ON cantidad_aparato FOR EACH ROW
  CALL registrar('Cantidad de Aparatos', 'Modificar',
    concat_ws('; ', concat('cod_red=', ifnull(OLD.cod_red, 'NULL')),
    concat('cod_aparato=', ifnull(OLD.cod_aparato, 'NULL')),
    concat('cantidad=', ifnull(OLD.cantidad, 'NULL'))),
    concat_ws('; ', concat('cod_red=', ifnull(NEW.cod_red, 'NULL')),
    concat('cod_aparato=', ifnull(NEW.cod_aparato, 'NULL')),
    concat('cantidad=', ifnull(NEW.cantidad, 'NULL'))))//
CREATE TRIGGER registro_cantidad_aparato_d AFTER DELETE ON cantidad_aparato FOR EACH ROW
  CALL registrar('Cantidad de Aparatos', 'Eliminar',
    concat_ws('; ', concat('cod_red=', ifnull(OLD.cod_red, 'NULL')),
    concat('cod_aparato=', ifnull(OLD.cod_aparato, 'NULL')),
    concat('cantidad=', ifnull(OLD.cantidad, 'NULL'))), NULL)//

-- orden_compra
CREATE TRIGGER registro_orden_compra_i AFTER INSERT ON orden_compra FOR EACH ROW
  CALL registrar('Orden de Compra', if(NEW.tipo_orden = 'AUTOMATICA', 'Calcular', 'Crear orden manual'), NULL,
    concat_ws('; ', concat('cod_orden=', ifnull(NEW.cod_orden, 'NULL')),
    concat('cod_red=', ifnull(NEW.cod_red, 'NULL')),
    concat('cod_aparato=', ifnull(NEW.cod_aparato, 'NULL')),
    concat('cod_cilindro=', ifnull(NEW.cod_cilindro, 'NULL')),
    concat('cod_tabla=', ifnull(NEW.cod_tabla, 'NULL')),
    concat('cantidad=', ifnull(NEW.cantidad, 'NULL')), concat('mes=', ifnull(NEW.mes, 'NULL')),
    concat('anio=', ifnull(NEW.anio, 'NULL')), concat('fecha_desde=', ifnull(NEW.fecha_desde, 'NULL')),
    concat('fecha_hasta=', ifnull(NEW.fecha_hasta, 'NULL')),
    concat('duracion=', ifnull(NEW.duracion, 'NULL')),
    concat('tipo_de_uso=', ifnull(NEW.tipo_de_uso, 'NULL')),
    concat('tipo_orden=', ifnull(NEW.tipo_orden, 'NULL')),
    concat('observacion=', ifnull(NEW.observacion, 'NULL')),
    concat('anular=', ifnull(NEW.anular, 'NULL')), concat('impresa=', ifnull(NEW.impresa, 'NULL'))))//
CREATE TRIGGER registro_orden_compra_u AFTER UPDATE ON orden_compra FOR EACH ROW
  CALL registrar('Orden de Compra', CASE WHEN NEW.anular = 1 AND OLD.anular = 0 THEN 'Anular'
    WHEN NEW.impresa = 1 AND OLD.impresa = 0 THEN 'Imprimir'
    WHEN NEW.impresa = 0 AND OLD.impresa = 1 THEN 'Desbloquear impresión'
    ELSE 'Actualizar' END,
    concat_ws('; ', concat('cod_orden=', ifnull(OLD.cod_orden, 'NULL')),
    concat('cod_red=', ifnull(OLD.cod_red, 'NULL')),
    concat('cod_aparato=', ifnull(OLD.cod_aparato, 'NULL')),
    concat('cod_cilindro=', ifnull(OLD.cod_cilindro, 'NULL')),
    concat('cod_tabla=', ifnull(OLD.cod_tabla, 'NULL')),
    concat('cantidad=', ifnull(OLD.cantidad, 'NULL')), concat('mes=', ifnull(OLD.mes, 'NULL')),
    concat('anio=', ifnull(OLD.anio, 'NULL')), concat('fecha_desde=', ifnull(OLD.fecha_desde, 'NULL')),
    concat('fecha_hasta=', ifnull(OLD.fecha_hasta, 'NULL')),
    concat('duracion=', ifnull(OLD.duracion, 'NULL')),
    concat('tipo_de_uso=', ifnull(OLD.tipo_de_uso, 'NULL')),
    concat('tipo_orden=', ifnull(OLD.tipo_orden, 'NULL')),
    concat('observacion=', ifnull(OLD.observacion, 'NULL')),
    concat('anular=', ifnull(OLD.anular, 'NULL')), concat('impresa=', ifnull(OLD.impresa, 'NULL'))),
    concat_ws('; ', concat('cod_orden=', ifnull(NEW.cod_orden, 'NULL')),
    concat('cod_red=', ifnull(NEW.cod_red, 'NULL')),
    concat('cod_aparato=', ifnull(NEW.cod_aparato, 'NULL')),
    concat('cod_cilindro=', ifnull(NEW.cod_cilindro, 'NULL')),
    concat('cod_tabla=', ifnull(NEW.cod_tabla, 'NULL')),
    concat('cantidad=', ifnull(NEW.cantidad, 'NULL')), concat('mes=', ifnull(NEW.mes, 'NULL')),
    concat('anio=', ifnull(NEW.anio, 'NULL')), concat('fecha_desde=', ifnull(NEW.fecha_desde, 'NULL')),
    concat('fecha_hasta=', ifnull(NEW.fecha_hasta, 'NULL')),
    concat('duracion=', ifnull(NEW.duracion, 'NULL')),
    concat('tipo_de_uso=', ifnull(NEW.tipo_de_uso, 'NULL')),
    concat('tipo_orden=', ifnull(NEW.tipo_orden, 'NULL')),
    concat('observacion=', ifnull(NEW.observacion, 'NULL')),
    concat('anular=', ifnull(NEW.anular, 'NULL')), concat('impresa=', ifnull(NEW.impresa, 'NULL'))))//
CREATE TRIGGER registro_orden_compra_d AFTER DELETE ON orden_compra FOR EACH ROW
  CALL registrar('Orden de Compra', 'Eliminar',
    concat_ws('; ', concat('cod_orden=', ifnull(OLD.cod_orden, 'NULL')),
    concat('cod_red=', ifnull(OLD.cod_red, 'NULL')),
    concat('cod_aparato=', ifnull(OLD.cod_aparato, 'NULL')),
    concat('cod_cilindro=', ifnull(OLD.cod_cilindro, 'NULL')),
    concat('cod_tabla=', ifnull(OLD.cod_tabla, 'NULL')),
    concat('cantidad=', ifnull(OLD.cantidad, 'NULL')), concat('mes=', ifnull(OLD.mes, 'NULL')),
    concat('anio=', ifnull(OLD.anio, 'NULL')), concat('fecha_desde=', ifnull(OLD.fecha_desde, 'NULL')),
    concat('fecha_hasta=', ifnull(OLD.fecha_hasta, 'NULL')),
    concat('duracion=', ifnull(OLD.duracion, 'NULL')),
    concat('tipo_de_uso=', ifnull(OLD.tipo_de_uso, 'NULL')),
    concat('tipo_orden=', ifnull(OLD.tipo_orden, 'NULL')),
    concat('observacion=', ifnull(OLD.observacion, 'NULL')),
    concat('anular=', ifnull(OLD.anular, 'NULL')), concat('impresa=', ifnull(OLD.impresa, 'NULL'))), NULL)//

DELIMITER ;
