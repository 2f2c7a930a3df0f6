// The grid of every grid page: a jqGrid that reads its rows from the page's JSON action (jqGrid's
// page, rows, sidx, sord and search parameters) and posts edit/del/add to the Update action.
function lanneRixGrid(o) {
    var pager = o.pager || '#pager';
    var model = $.map(o.cols, function (c) {
        return { name: c, index: c, editable: $.inArray(c, o.edit || []) >= 0 };
    });
    var grid = $(o.table || '#grid').jqGrid({
        url: o.url, datatype: 'json', mtype: 'GET',
        colNames: o.cols, colModel: model, pager: pager,
        rowNum: 15, rowList: [15, 30, 60], viewrecords: true, height: 'auto',
        sortname: o.cols[0], sortorder: 'asc', caption: o.caption || '',
        editurl: o.editurl, prmNames: { id: o.key || 'id' },
        // The actions leave a null in place of a row they skip.
        jsonReader: { root: function (data) { return $.grep(data.rows || [], function (r) { return r; }); } },
        onSelectRow: o.select ? function (id) { o.select(grid.jqGrid('getRowData', id), id); } : null
    });
    grid.jqGrid('navGrid', pager, { edit: !!o.editurl, add: !!o.add, del: !!o.editurl, search: true,
          edittext: 'Editar', addtext: 'Afegir', deltext: 'Esborrar', searchtext: 'Cercar', refreshtext: 'Refrescar' },
        { closeAfterEdit: true }, { closeAfterAdd: true }, {}, { multipleSearch: true });
    return grid;
}

// Posts the fields to the action as a plain form, so the answer opens as a page.
function lanneRixPost(url, fields) {
    var form = $('<form method="post"></form>').attr('action', url);
    $.each(fields, function (name, value) {
        form.append($('<input type="hidden" />').attr('name', name).val(value));
    });
    form.appendTo('body').submit();
}
