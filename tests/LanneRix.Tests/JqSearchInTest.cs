/*
 * Checks that JqSearchIn turns a grid search into a WhereClause whose Clause and FormatObjects run
 * through Dynamic LINQ against three visits held in memory. The search is either a single field,
 * operator and value, or a JSON filter tree. Each case compares the ids of the matching visits
 * with the expected ones.
 */
using System;
using System.Linq;
using System.Linq.Dynamic;
using LanneRix.Controllers;
using LanneRix.Models;
using Xunit;

namespace LanneRix.Tests
{
    public class JqSearchInTest
    {
        /// <summary>
        /// The rows are chosen so that each operator splits them differently: two first names share
        /// a two-letter prefix, one surname ends in a suffix the others lack, and two visits share
        /// a specialist id.
        /// </summary>
        private static readonly AllVisitesEF[] Visites =
        {
            new AllVisitesEF { Id_visita = 1, Nom = "Joan", Cognom1 = "Puig", Id_especialista = 7, Hora = new DateTime(2026, 1, 5, 9, 0, 0) },
            new AllVisitesEF { Id_visita = 2, Nom = "Josep", Cognom1 = "Vila", Id_especialista = 8, Hora = new DateTime(2026, 1, 6, 9, 0, 0) },
            new AllVisitesEF { Id_visita = 3, Nom = "Maria", Cognom1 = "Puigdemunt", Id_especialista = 7, Hora = new DateTime(2026, 1, 7, 9, 0, 0) },
        };

        /// <summary>
        /// Builds the clause from AllVisitesEF's properties, applies it with its parameters to the
        /// fixed rows and returns the ids. Where keeps the source order, so every expected array
        /// lists ascending ids.
        /// </summary>
        private static long[] Search(JqSearchIn si)
        {
            WhereClause wc = si.GenerateWhereClause(typeof(AllVisitesEF));
            return Visites.AsQueryable().Where(wc.Clause, wc.FormatObjects).Select(v => v.Id_visita).ToArray();
        }

        /// <summary>
        /// Each negated code returns exactly the complement of its positive one over the three
        /// rows: ne against eq, bn against bw, en against ew, and nc against cn. Numeric fields
        /// compare as numbers, so lt 2 keeps only id 1 while le 2 keeps 1 and 2.
        /// </summary>
        [Theory]
        [InlineData("Nom", "eq", "Joan", new long[] { 1 })]
        [InlineData("Nom", "ne", "Joan", new long[] { 2, 3 })]
        [InlineData("Id_visita", "lt", "2", new long[] { 1 })]
        [InlineData("Id_visita", "le", "2", new long[] { 1, 2 })]
        [InlineData("Id_visita", "gt", "2", new long[] { 3 })]
        [InlineData("Id_especialista", "ge", "8", new long[] { 2 })]
        [InlineData("Nom", "bw", "Jo", new long[] { 1, 2 })]
        [InlineData("Nom", "bn", "Jo", new long[] { 3 })]
        [InlineData("Cognom1", "ew", "munt", new long[] { 3 })]
        [InlineData("Cognom1", "en", "munt", new long[] { 1, 2 })]
        [InlineData("Cognom1", "cn", "uig", new long[] { 1, 3 })]
        [InlineData("Cognom1", "nc", "uig", new long[] { 2 })]
        public void SingleFieldSearchAppliesEachOperator(string field, string oper, string value, long[] expected)
        {
            var si = new JqSearchIn { _search = true, searchField = field, searchOper = oper, searchString = value };
            Assert.Equal(expected, Search(si));
        }

        [Fact]
        public void FiltersJsonJoinsRulesAndNestedGroups()
        {
            // The top group ORs the first-name equality rule, which matches visit 3, with a nested
            // AND group. That group matches only visit 1, because visit 2 begins with "Jo" but has
            // specialist 8. The union is ids 1 and 3.
            var si = new JqSearchIn
            {
                _search = true,
                filters = "{\"groupOp\":\"OR\",\"rules\":[{\"field\":\"Nom\",\"op\":\"eq\",\"data\":\"Maria\"}]," +
                          "\"groups\":[{\"groupOp\":\"AND\",\"rules\":[{\"field\":\"Id_especialista\",\"op\":\"eq\",\"data\":\"7\"}," +
                          "{\"field\":\"Nom\",\"op\":\"bw\",\"data\":\"Jo\"}],\"groups\":[]}]}"
            };
            Assert.Equal(new long[] { 1, 3 }, Search(si));
        }

        [Fact]
        public void NonStringValueIsConvertedToThePropertyType()
        {
            var si = new JqSearchIn { _search = true, searchField = "Id_especialista", searchOper = "eq", searchString = "8" };
            // The assertion below shows that the value "8" is parsed to the long type of
            // Id_especialista before the query runs, rather than passed on as a string.
            WhereClause wc = si.GenerateWhereClause(typeof(AllVisitesEF));
            Assert.IsType<long>(wc.FormatObjects[0]);
            Assert.Equal(new long[] { 2 }, Search(si));
        }
    }
}
