/*
 * Entity Framework Core migration whose Up step runs one SQL batch that drops and recreates the
 * MySQL stored procedure sp_ca_wr_itemcomanda, which cancels one row of ca_itemcomanda. The
 * procedure first resolves which row to cancel. For rows with versao 2 it calls sp_ca_wr_itemvenda
 * before anything else. It then stamps the cancellation date and user and tidies the comanda group
 * the row belonged to. Throughout, a null date or '1900-01-01' counts as unset, and a link column
 * equal to 0 counts as no link. Down has no steps, so reverting this migration leaves the
 * procedure as Up created it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20240228235651_CaCancelarVenda")]
    public partial class CaCancelarVenda : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A negative _id that matches no uncanceled item of ambiente code _ambiente in the
            // current unidade falls back to the newest uncanceled item with the same hospede,
            // quarto, produto_acomodacao and data, or to 0 if none matches. Any other _id is used
            // as given, with null becoming 0. For example, _id = -1 searches by guest, room,
            // product and date, while _id = 42 stays 42. If no other uncanceled item shares all
            // seven link ids, the row moves to the open group of the open comanda for the current
            // controle_frente_caixa. The original group is finalized once it holds no uncanceled
            // items, unless its status is 'Vendido, Nota fiscal'.
            migrationBuilder.Sql(@"drop procedure if exists sp_ca_wr_itemcomanda;
create procedure sp_ca_wr_itemcomanda 
(
    _id bigint,

    _usuario_id bigint,
    _ambiente smallint,
    _hospede varchar(80),
    _quarto varchar(7),
    _produto_acomodacao varchar(80),
    _data date

)
begin

    declare _itemcomanda_id bigint;
    declare _comanda_grupo_id bigint;
    declare _pedido_id bigint;
    declare _reserva_id bigint;
    declare _conta_id bigint;
    declare _folio_quarto_id bigint;
    declare _periodo_acomodacao_id bigint;
    declare _recibo_id bigint;


    /*INIZIALIZAÇÃO DE VARIAVEIS de débito*/
    set _itemcomanda_id = if(_id < 0 and 
                            coalesce((select ic.id from ca_itemcomanda ic, tb_ambiente ma
                                    where ic.ambiente_id = ma.id
                                        and ma.codigo = _ambiente and ic.unidade_id = unidade_id() and ifnull(ic.data_cancelamento, '1900-01-01') = '1900-01-01' and ic.id = _id), 0) = 0,
                                    coalesce((select ic.id from ca_itemcomanda ic, tb_ambiente ma
                                    where ic.ambiente_id = ma.id
                                        and ma.codigo = _ambiente and ic.unidade_id = unidade_id() and ifnull(ic.data_cancelamento, '1900-01-01') = '1900-01-01' 
                                        and ic.hospede = _hospede and ic.quarto = _quarto and ic.produto_acomodacao = _produto_acomodacao and ic.data = _data
                                    order by ic.id desc LIMIT 1), 0),
                                        ifnull(_id, 0));


    /* CANCELAMENTO */
    /* SE FOR DÉBITO  E TIVER VENDA RELACIONADA , APAGO PRIMEIRO A VENDA  */
    if(_itemcomanda_id > 0 and (select versao from ca_itemcomanda where id = _itemcomanda_id) = 2) then

        call sp_ca_wr_itemvenda('{}', json_array(json_object('_itemvenda_id', if(ifnull(_itemcomanda_id,0) > 0, -1, 0), '_itemcomanda_id', _itemcomanda_id, 'datahora_cancelamento', sysdate())), json_array(), json_array());

        /* PROBLEMA: APÓS ESSE UPDATE A PROCEDURE E CHAMADA PARAR DE FUNCIONAR  */
        -- set @retorno3 = (select jsonResult return_int from json_result);

    end if;



    call sp_ah_upd_commonds();


    update ca_itemcomanda set data_cancelamento = sysdate(), usuario_cancelamento_id = _usuario_id
    where id = _itemcomanda_id;

    set _comanda_grupo_id = (select comanda_grupo_id from ca_itemcomanda where id = _itemcomanda_id);
    set _pedido_id = (select pedido_id from ca_itemcomanda where id = _itemcomanda_id);
    set _reserva_id = (select reserva_id from ca_itemcomanda where id = _itemcomanda_id);
    set _conta_id = (select conta_id from ca_itemcomanda where id = _itemcomanda_id);
    set _folio_quarto_id = (select folio_quarto_id from ca_itemcomanda where id = _itemcomanda_id);
    set _periodo_acomodacao_id = (select periodo_acomodacao_id from ca_itemcomanda where id = _itemcomanda_id);
    set _recibo_id = (select recibo_id from ca_itemcomanda where id = _itemcomanda_id);

    if(_itemcomanda_id > 0 and coalesce((select id from ca_itemcomanda where 
                                    ifnull(data_cancelamento, '1900-01-01') = '1900-01-01' 
                                    and id <> _itemcomanda_id 
                                    and if(_comanda_grupo_id > 0, comanda_grupo_id = _comanda_grupo_id, comanda_grupo_id = 0)
                                    and if(_pedido_id > 0, pedido_id = _pedido_id, pedido_id = 0)
                                    and if(_reserva_id > 0, reserva_id = _reserva_id, reserva_id = 0)
                                    and if(_conta_id > 0, conta_id = _conta_id, conta_id = 0)
                                    and if(_folio_quarto_id > 0, folio_quarto_id = _folio_quarto_id, folio_quarto_id = 0)
                                    and if(_periodo_acomodacao_id > 0, periodo_acomodacao_id = _periodo_acomodacao_id, periodo_acomodacao_id = 0)
                                    and if(_recibo_id > 0, recibo_id = _recibo_id, recibo_id = 0)
                                    LIMIT 1), 0) = 0) THEN

        BEGIN
            declare val_comanda_id bigint;
            declare val_grupo_id bigint;

            set val_comanda_id = (select id from ca_comanda where data_fechamento = '1900-01-01' and controle_frente_caixa_id = controle_frente_caixa_id() limit 1);
            set val_grupo_id = (select id from ca_comanda_grupo where data_finalizacao = '1900-01-01' and comanda_id = val_comanda_id limit 1);

            update ca_itemcomanda set comanda_grupo_id = val_grupo_id 
            where id = _itemcomanda_id;
        END;
    end if;

    if(_itemcomanda_id > 0 and ifnull((select status from ca_comanda_grupo where id = _comanda_grupo_id), 'Sem') <> 'Vendido, Nota fiscal' and
        coalesce((select id from ca_itemcomanda where 
                        ifnull(data_cancelamento, '1900-01-01') = '1900-01-01'
                        and comanda_grupo_id = _comanda_grupo_id LIMIT 1), 0) = 0) then

        update ca_comanda_grupo set data_finalizacao = sysdate(), usuario_finalizacao_id = _usuario_id 
        where id = _comanda_grupo_id;

    end if;

end;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
