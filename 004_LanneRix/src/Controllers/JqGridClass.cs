/*
 * Plain data holders for a jqGrid exchange: JqGridSearchOut carries the paging reply (total, page,
 * records, rows), JqGridFilter a search tree whose groups nest further filters beside their rules,
 * and WhereClause a clause string with its format arguments.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace LanneRix.Controllers
{
    public class JqGridSearchOut
    {

        public int total { get; set; }
        public int page { get; set; }
        public int records { get; set; }
        public System.Array rows { get; set; }
    }

    public class JqGridFilter
    {
        public GroupOp groupOp { get; set; }
        public List<JqGridRule> rules { get; set; }
        public List<JqGridFilter> groups { get; set; }
    }

    public class JqGridRule
    {
        public string field { get; set; }
        public Operations op { get; set; }
        public string data { get; set; }
    }

    public class WhereClause
    {





        public string Clause { get; set; }
        public object[] FormatObjects { get; set; }





    }
}
