-- Base de datos Gas: vistas de búsqueda (dialecto MariaDB, sql_mode=MSSQL).
-- Cada vista tiene exactamente las columnas que nombra el programa (las pantallas de búsqueda
-- las listan por information_schema.columns). Fechas como texto dd-mm-aaaa; los bits vienen
-- directo de columnas BOOLEAN para seguir siendo tinyint(1).
USE Gas;

DELIMITER //

-- Tabla de consumo que usa una red: la suya, o si es "Automático" (NULL) la vigente cuyo rango
-- de servicios contiene el total de servicios de la red (servicios con comienzo <= p_hasta).
CREATE OR REPLACE FUNCTION getTablaRed(p_cod_red INT, p_hasta DATETIME) RETURNS SMALLINT
READS SQL DATA
BEGIN
  DECLARE v_tabla SMALLINT;
  DECLARE v_total INT;
  SET v_tabla = (SELECT cod_tabla FROM red_de_gas WHERE cod_red = p_cod_red);
  IF v_tabla IS NULL THEN
    SET v_total = (SELECT ifnull(sum(s.raciones), 0)
                     FROM racion s JOIN establecimiento e ON e.cod_establecimiento = s.cod_establecimiento
                    WHERE e.cod_red = p_cod_red AND e.vigente = 1
                      AND (p_hasta IS NULL OR s.fecha_comienzo <= p_hasta));
    SET v_tabla = (SELECT min(cod_tabla) FROM tabla_consumo
                    WHERE vigente = 1 AND v_total BETWEEN raciones_desde AND raciones_hasta);
  END IF;
  RETURN v_tabla;
END//

-- Kg de gas teóricos por día hábil de una red: servicios por tipo x factor de su tabla.
CREATE OR REPLACE FUNCTION getConsumoDiario(p_cod_red INT, p_hasta DATETIME) RETURNS DECIMAL(12,5)
READS SQL DATA
BEGIN
  DECLARE v_tabla SMALLINT DEFAULT getTablaRed(p_cod_red, p_hasta);
  RETURN (SELECT sum(s.raciones * CASE s.tipo_servicio WHEN 'DESAYUNO' THEN t.desayuno
                                                       WHEN 'ALMUERZO' THEN t.almuerzo
                                                       WHEN 'ONCE' THEN t.once
                                                       WHEN 'CENA' THEN t.cena END)
            FROM racion s JOIN establecimiento e ON e.cod_establecimiento = s.cod_establecimiento
                 JOIN tabla_consumo t ON t.cod_tabla = v_tabla
           WHERE e.cod_red = p_cod_red AND e.vigente = 1
             AND (p_hasta IS NULL OR s.fecha_comienzo <= p_hasta));
END//

-- Días hábiles (no inhábiles en el calendario) entre dos fechas, ambas incluidas.
CREATE OR REPLACE FUNCTION getDiasHabiles(p_cod_calendario SMALLINT, p_desde DATETIME, p_hasta DATETIME) RETURNS INT
READS SQL DATA
RETURN datediff(p_hasta, p_desde) + 1
       - (SELECT count(*) FROM fechas_inhabiles
           WHERE cod_calendario = p_cod_calendario AND fecha BETWEEN date(p_desde) AND date(p_hasta))//

DELIMITER ;

CREATE OR REPLACE VIEW getRedesGas AS
SELECT r.cod_red AS [Código Red de Gas],
       r.nombre AS [Nombre Red de Gas],
       r.direccion AS [Dirección Red de Gas],
       c.comuna AS [Comuna Red de Gas],
       c.cod_region AS [Región Red de Gas],
       s.nombre AS Supervisor,
       ifnull(t.descripcion, 'Automático') AS [Tabla de Consumo],
       k.descripcion AS Calendario,
       p.nombre AS Proveedor,
       r.consumo_esperado AS [Consumo Esperado],
       r.observacion AS Observación,
       r.calculo_manual AS [Gas Manual],
       r.vigente AS Vigente,
       e.cod_establecimiento AS [Código Establecimiento],
       e.cod_rbd AS [Código RBD],
       e.nombre AS [Nombre Establecimiento]
  FROM red_de_gas r
  JOIN comuna c ON c.cod_comuna = r.cod_comuna
  JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor
  LEFT JOIN tabla_consumo t ON t.cod_tabla = r.cod_tabla
  JOIN calendario_programa k ON k.cod_calendario = r.cod_calendario
  JOIN proveedor p ON p.cod_proveedor = r.cod_proveedor
  LEFT JOIN establecimiento e ON e.cod_red = r.cod_red;

CREATE OR REPLACE VIEW getEstablecimientos AS
SELECT e.cod_establecimiento AS [Código Establecimiento],
       e.cod_rbd AS [Código RBD],
       e.nombre AS [Nombre del Establecimiento],
       e.direccion AS [Dirección del Establecimiento],
       e.id_sia AS [ID Sia],
       e.vigente AS [Establecimiento Vigente],
       e.cod_red AS [Código de Red de Gas],
       r.nombre AS [Nombre de la Red de Gas],
       r.direccion AS [Dirección de la Red de Gas],
       c.comuna AS [Comuna Red de Gas],
       s.nombre AS Supervisor
  FROM establecimiento e
  JOIN red_de_gas r ON r.cod_red = e.cod_red
  JOIN comuna c ON c.cod_comuna = r.cod_comuna
  JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor;

CREATE OR REPLACE VIEW getRaciones AS
SELECT e.cod_establecimiento AS [Código Establecimiento],
       e.cod_red AS [Código Red de Gas],
       e.cod_rbd AS [Código RBD],
       e.nombre AS [Nombre Establecimiento],
       c.cod_region AS Región,
       s.nombre AS Supervisor,
       x.programa AS Programa,
       x.raciones AS Servicios,
       x.tipo_servicio AS [Tipo de Servicio],
       x.asignacion AS Asignación,
       date_format(x.fecha_comienzo, '%d-%m-%Y') AS [Fecha de Comienzo]
  FROM racion x
  JOIN establecimiento e ON e.cod_establecimiento = x.cod_establecimiento
  JOIN red_de_gas r ON r.cod_red = e.cod_red
  JOIN comuna c ON c.cod_comuna = r.cod_comuna
  JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor;

CREATE OR REPLACE VIEW getHistorialRaciones AS
SELECT e.cod_establecimiento AS [Código Establecimiento],
       e.cod_rbd AS [Código RBD],
       e.nombre AS [Nombre Establecimiento],
       s.nombre AS Supervisor,
       h.programa AS Programa,
       h.raciones AS Servicios,
       h.tipo_servicio AS [Tipo de Servicio],
       h.asignacion AS Asignación,
       date_format(h.fecha_comienzo, '%d-%m-%Y') AS [Fecha de Comienzo],
       date_format(h.fecha_fin, '%d-%m-%Y') AS [Fecha de Fin]
  FROM historial_racion h
  JOIN establecimiento e ON e.cod_establecimiento = h.cod_establecimiento
  JOIN red_de_gas r ON r.cod_red = e.cod_red
  JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor;

CREATE OR REPLACE VIEW getOrdenes AS
SELECT o.cod_orden AS [Código de Orden],
       o.cantidad AS [Cantidad de Gas],
       ci.unidad_medida AS [Unidad de Medida],
       ci.descripcion AS Cilindro,
       a.descripcion AS Aparato,
       t.descripcion AS [Tabla de Consumo],
       o.mes AS [Mes de Cálculo],
       o.anio AS [Año de Cálculo],
       date_format(o.fecha_desde, '%d-%m-%Y') AS [Fecha de duración desde],
       date_format(o.fecha_hasta, '%d-%m-%Y') AS [Fecha de duración hasta],
       date_format(o.fecha_emision, '%d-%m-%Y') AS [Fecha de emisión],
       o.duracion AS [Duración del Cilindro],
       o.tipo_de_uso AS [Tipo de Uso],
       o.tipo_orden AS [Tipo de Orden],
       o.observacion AS Observación,
       o.anular AS Anulada,
       o.impresa AS Impresa,
       o.cod_red AS [Código Red de Gas],
       r.nombre AS [Nombre de Red de Gas],
       r.direccion AS [Dirección de Red de Gas],
       c.comuna AS [Comuna de Red de Gas],
       s.nombre AS Supervisor
  FROM orden_compra o
  JOIN cilindros ci ON ci.cod_cilindro = o.cod_cilindro
  LEFT JOIN aparato a ON a.cod_aparato = o.cod_aparato
  LEFT JOIN tabla_consumo t ON t.cod_tabla = o.cod_tabla
  JOIN red_de_gas r ON r.cod_red = o.cod_red
  JOIN comuna c ON c.cod_comuna = r.cod_comuna
  JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor;

CREATE OR REPLACE VIEW getSupervisores AS
SELECT s.cod_supervisor AS [Código Supervisor],
       s.nombre AS [Nombre Supervisor],
       u.nombre_usuario AS [Nombre de Usuario],
       s.cod_region AS Región,
       s.vigente AS Vigente
  FROM supervisor s
  LEFT JOIN usuario u ON u.cod_supervisor = s.cod_supervisor;

CREATE OR REPLACE VIEW getTablasConsumo AS
SELECT cod_tabla AS [Código Tabla de Consumo],
       descripcion AS Descripción,
       desayuno AS [Factor Desayuno],
       almuerzo AS [Factor Almuerzo],
       once AS [Factor Once],
       cena AS [Factor Cena],
       raciones_desde AS [Servicios Desde],
       raciones_hasta AS [Servicios Hasta],
       vigente AS Vigente
  FROM tabla_consumo;

CREATE OR REPLACE VIEW getProveedores AS
SELECT cod_proveedor AS [Código Proveedor],
       nombre AS Nombre,
       direccion AS Dirección,
       telefono1 AS Teléfono1,
       telefono2 AS Teléfono2,
       email AS Email,
       vigente AS Vigente
  FROM proveedor;

CREATE OR REPLACE VIEW getTerritorio AS
SELECT g.cod_region AS [Código Región],
       g.region AS Región,
       c.cod_comuna AS [Código Comuna],
       c.comuna AS Comuna
  FROM region g
  LEFT JOIN comuna c ON c.cod_region = g.cod_region;

CREATE OR REPLACE VIEW getCapacidades AS
SELECT r.cod_red AS [Código Red de Gas],
       r.nombre AS [Nombre Red de Gas],
       r.direccion AS [Dirección Red de Gas],
       ci.descripcion AS [Cilindro o Estanque],
       s.nombre AS Supervisor
  FROM capacidad k
  JOIN cilindros ci ON ci.cod_cilindro = k.cod_cilindro
  JOIN red_de_gas r ON r.cod_red = k.cod_red
  JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor;

CREATE OR REPLACE VIEW getCantidadAparatos AS
SELECT a.descripcion AS [Baño María o Aparato],
       k.cantidad AS [Cantidad de Aparatos],
       r.cod_red AS [Código Red de Gas],
       r.nombre AS [Nombre Red de Gas],
       r.direccion AS [Dirección Red de Gas],
       s.nombre AS Supervisor
  FROM cantidad_aparato k
  JOIN aparato a ON a.cod_aparato = k.cod_aparato
  JOIN red_de_gas r ON r.cod_red = k.cod_red
  JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor;

-- Una fila por red y cilindro con las órdenes no anuladas de la red (sin las de aparatos).
-- Días reales = días hábiles entre la primera fecha desde y la última fecha hasta; teórico =
-- consumo diario de la red (servicios x factores); SobreConsumo = Kg/Servicio diario real - teórico.
CREATE OR REPLACE VIEW getEstadisticasRedGas AS
SELECT q.red AS [Código Red de Gas],
       q.red_nombre AS [Nombre Red de Gas],
       q.sup_nombre AS Supervisor,
       q.total AS [Total Cilindros],
       q.tamano AS Tamaño,
       q.unidad AS [Unidad Medida],
       q.cilindro AS Cilindro,
       q.kg AS [Total Kg Gas Enviado],
       round(q.kg_dia * q.dias, 2) AS [Total Kg. Gas Teorico],
       q.dias AS [Dias de Abastecimiento RG REAL],
       round(q.kg / nullif(q.kg_dia, 0), 2) AS [Días de Abastecimiento RG Teorico],
       round(q.kg / nullif(q.dias, 0) / nullif(q.servicios, 0), 5) AS [Kg/Servicio Diario REAL],
       round(q.kg_dia / nullif(q.servicios, 0), 5) AS [Kg/Servicio Diario Teorico],
       round(q.kg / nullif(q.dias, 0) / nullif(q.servicios, 0) - q.kg_dia / nullif(q.servicios, 0), 5) AS SobreConsumo,
       q.servicios AS [Total Servicios]
  FROM (SELECT r.cod_red AS red, r.nombre AS red_nombre, s.nombre AS sup_nombre, count(*) AS total,
               ci.capacidad AS tamano, ci.unidad_medida AS unidad, ci.descripcion AS cilindro, sum(o.cantidad) AS kg,
               getConsumoDiario(r.cod_red, NULL) AS kg_dia,
               getDiasHabiles(r.cod_calendario, min(o.fecha_desde), max(o.fecha_hasta)) AS dias,
               (SELECT sum(x.raciones) FROM racion x
                  JOIN establecimiento e ON e.cod_establecimiento = x.cod_establecimiento
                 WHERE e.cod_red = r.cod_red AND e.vigente = 1) AS servicios
          FROM orden_compra o
          JOIN red_de_gas r ON r.cod_red = o.cod_red
          JOIN supervisor s ON s.cod_supervisor = r.cod_supervisor
          JOIN cilindros ci ON ci.cod_cilindro = o.cod_cilindro
         WHERE o.anular = 0 AND o.cod_aparato IS NULL
         GROUP BY r.cod_red, r.nombre, s.nombre, r.cod_calendario, ci.cod_cilindro, ci.capacidad,
                  ci.unidad_medida, ci.descripcion) q;
