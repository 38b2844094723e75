-- Usuarios del programa: cuentas 'nombre'@'%' de MariaDB + fila en usuario; setUsuario y el primer administrador.
USE Gas;

DELIMITER //
CREATE DEFINER = 'root'@'localhost' PROCEDURE setUsuario(
  p_nombre_usuario VARCHAR(128), p_contrasena VARCHAR(128), p_supervisor VARCHAR(90),
  p_jefe VARCHAR(10), p_administrador VARCHAR(10), p_opcion VARCHAR(20))
SQL SECURITY DEFINER
BEGIN
  DECLARE v_cod INT DEFAULT NULL;
  DECLARE v_jefe BOOLEAN DEFAULT UPPER(TRIM(p_jefe)) IN ('TRUE', '1');
  DECLARE v_admin BOOLEAN DEFAULT UPPER(TRIM(p_administrador)) IN ('TRUE', '1');
  DECLARE v_cuenta VARCHAR(300) DEFAULT CONCAT(QUOTE(p_nombre_usuario), '@''%''');
  DECLARE v_opcion VARCHAR(20) DEFAULT UPPER(TRIM(p_opcion));
  DECLARE v_msg VARCHAR(200);

  IF IFNULL(TRIM(p_supervisor), '') NOT IN ('', 'NINGUNO') THEN
    SELECT cod_supervisor INTO v_cod FROM supervisor WHERE nombre = TRIM(p_supervisor);
    IF v_cod IS NULL THEN
      SET v_msg = CONCAT('No existe el supervisor ', p_supervisor);
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50001, MESSAGE_TEXT = v_msg;
    END IF;
    IF v_opcion IN ('INSERTAR', 'ACTUALIZAR', 'AGREGAR', 'MODIFICAR') AND EXISTS (SELECT 1 FROM usuario
        WHERE cod_supervisor = v_cod AND nombre_usuario <> p_nombre_usuario) THEN
      SET v_msg = CONCAT('El supervisor ', p_supervisor, ' ya tiene un nombre de usuario');
      SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000, MESSAGE_TEXT = v_msg;
    END IF;
  END IF;

  IF v_opcion IN ('INSERTAR', 'AGREGAR') THEN
    -- Login existente -> 1396; contraseña simple -> 1819 (llegan tal cual al cliente).
    SET @gas_sql = CONCAT('CREATE USER ', v_cuenta, ' IDENTIFIED BY ', QUOTE(p_contrasena));
    PREPARE s FROM @gas_sql; EXECUTE s; DEALLOCATE PREPARE s;
    SET @gas_sql = CONCAT('GRANT SELECT, INSERT, UPDATE, DELETE, EXECUTE ON Gas.* TO ', v_cuenta);
    PREPARE s FROM @gas_sql; EXECUTE s; DEALLOCATE PREPARE s;
    -- Debe cambiar la contraseña al primer ingreso.
    SET @gas_sql = CONCAT('ALTER USER ', v_cuenta, ' PASSWORD EXPIRE');
    PREPARE s FROM @gas_sql; EXECUTE s; DEALLOCATE PREPARE s;
    INSERT INTO usuario (nombre_usuario, cod_supervisor, jefe, administrador) VALUES (p_nombre_usuario, v_cod, v_jefe, v_admin);
  ELSEIF v_opcion IN ('ACTUALIZAR', 'MODIFICAR') THEN
    IF IFNULL(p_contrasena, '') <> '' THEN
      SET @gas_sql = CONCAT('ALTER USER ', v_cuenta, ' IDENTIFIED BY ', QUOTE(p_contrasena));
      PREPARE s FROM @gas_sql; EXECUTE s; DEALLOCATE PREPARE s;
    END IF;
    UPDATE usuario SET cod_supervisor = v_cod, jefe = v_jefe, administrador = v_admin WHERE nombre_usuario = p_nombre_usuario;
  ELSEIF v_opcion IN ('ELIMINAR', 'BORRAR') THEN
    SET @gas_sql = CONCAT('DROP USER IF EXISTS ', v_cuenta);
    PREPARE s FROM @gas_sql; EXECUTE s; DEALLOCATE PREPARE s;
    DELETE FROM usuario WHERE nombre_usuario = p_nombre_usuario;
  ELSE
    SET v_msg = CONCAT('Opción no válida: ', IFNULL(p_opcion, ''));
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50001, MESSAGE_TEXT = v_msg;
  END IF;
END //
DELIMITER ;

-- Primer administrador (sin contraseña vencida).
CREATE USER 'admin'@'%' IDENTIFIED BY 'Admin.2026';
GRANT SELECT, INSERT, UPDATE, DELETE, EXECUTE ON Gas.* TO 'admin'@'%';
INSERT INTO usuario (nombre_usuario, cod_supervisor, jefe, administrador) VALUES ('admin', NULL, 0, 1);
