/*
 * Builds SQL text for two statistics reads and runs each through S_ConsultasGenericas on the
 * connection from S_ConexionBD, returning a DataTable. The gas network read turns a column choice
 * and a search value into a where fragment, doubling quotes through BD_Util, then appends an extra
 * caller fragment. The issued orders read calls a stored procedure with three quoted arguments.
 */
using System;
using System.Data;
using Util;

namespace Control_de_Gas
{
	public class BD_Estadistica
	{
		/// <summary>
		/// Trae las estadísticas de la Red Gas.
		/// </summary>
		public DataTable getEstadisticasRedGas(String filtroValor, String columna,String filtroAdicional)
		{
			if (filtroAdicional==null)
				{filtroAdicional="";}

			if (columna.Equals("Cualquiera"))
			{
				String valor=BD_Util.escaparTexto(filtroValor);
				// "Cualquiera" matches the value as a substring of any of the fifteen selected
				// columns; a value such as O'Hara becomes O''Hara first.
				filtroValor=" and ([Código Red de Gas] like '%"+valor+"%' or [Nombre Red de Gas] like '%"+valor+"%' or Supervisor like '%"+valor+"%' or  [Total Cilindros] like '%"+valor+"%' or Tamaño like '%"+valor+"%' or [Unidad Medida] like '%"+valor+"%' or  Cilindro like '%"+valor+"%' or [Total Kg Gas Enviado] like '%"+valor+"%' or [Total Kg. Gas Teorico] like '%"+valor+"%' or  [Dias de Abastecimiento RG REAL] like '%"+valor+"%' or [Días de Abastecimiento RG Teorico] like '%"+valor+"%' or  [Kg/Servicio Diario REAL] like '%"+valor+"%' or [Kg/Servicio Diario Teorico] like '%"+valor+"%' or SobreConsumo like '%"+valor+"%' or  [Total Servicios] like '%"+valor+"%')";
			}
			else if (columna.Equals("Avanzado"))
			{
				// The caller supplies a whole condition, which must begin with its own "and".
				filtroValor=" "+filtroValor;
			}
			else
			{
				// No wildcards are added, so column "Tamaño" with "45" gives " and [Tamaño] like
				// '45'", an exact match unless the value carries %.
				filtroValor=" and ["+BD_Util.escaparColumna(columna)+"] like '"+BD_Util.escaparTexto(filtroValor)+"'";
			}


			// The self-comparison lets every fragment start with "and", and it drops rows whose
			// code is NULL. The highest SobreConsumo comes first.
			return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion()," select [Código Red de Gas], [Nombre Red de Gas], Supervisor, [Total Cilindros], Tamaño, [Unidad Medida], Cilindro, [Total Kg Gas Enviado],  [Total Kg. Gas Teorico], [Dias de Abastecimiento RG REAL], [Días de Abastecimiento RG Teorico], [Kg/Servicio Diario REAL], [Kg/Servicio Diario Teorico],  SobreConsumo, [Total Servicios]  from dbo.getEstadisticasRedGas where [Código Red de Gas]=[Código Red de Gas] "+filtroValor+filtroAdicional+" order by [SobreConsumo] desc");
		}

		/// <summary>
		/// Trae las estadísticas de las ordenes emitidas.
		/// </summary>
		public DataTable getOrdenesEmitidas(String cod_region, String fecha_desde, String fecha_hasta)
		{

			// Arguments go in order: region, date from, date to.
			return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),"exec dbo.getOrdenesEmitidas '"+BD_Util.escaparTexto(cod_region)+"','"+BD_Util.escaparTexto(fecha_desde)+"','"+BD_Util.escaparTexto(fecha_hasta)+"'");
		}

	}//fin de clase BD_Estadistica
}
