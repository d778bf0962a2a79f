/*
 * Plain record of a string code, two DateTime fields, a description, a decimal value and an int
 * ret_ingprc.
 */
using System;

namespace SamServer
{
    public class mod_sri_conceptrets
    {
        public string ret_codigo { get; set; }
        public DateTime ret_fvalidez { get; set; }
        public DateTime ret_fhasta { get; set; }
        public string ret_descripcion { get; set; }
        public decimal ret_valor { get; set; }
        public int ret_ingprc { get; set; }
    } //mod_sri_conceptrets


} //SamServer
