/*
 * Renders a page that fetches JSON rows from a source address held in session state, previews them
 * in DataTables tabs and posts them to server endpoints to be inserted into a target table.
 * Execute writes fixed HTML and one large script, placing session values inside JavaScript string
 * literals. On load the script builds parameter inputs in #params. The preview button runs
 * GetData, which fetches the rows, optionally passes them through GetDataBI and draws them with
 * gen_DT. The insert button then posts datafromweb or an after-insert-only request. The global
 * datafromweb, localStorage child-table entries and the 't' cookie carry state between these
 * steps, so the insert path that reads datafromweb needs a preview run first.
 */
namespace ASP {
    
    
    #line 1 "..\..\..\Views\Page\GetData.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 5 "..\..\..\Views\Page\GetData.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "..\..\..\Views\Page\GetData.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 9 "..\..\..\Views\Page\GetData.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 7 "..\..\..\Views\Page\GetData.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 8 "..\..\..\Views\Page\GetData.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
    using System.Web.Mvc;
    
    using System.Web.Mvc.Ajax;
    
    using System.Web.Mvc.Html;
    
    using System.Web.Routing;
    
    /// <summary>
    /// Page class whose Execute writes the full response. The dynamic model is never read; every
    /// value the script needs comes from Session.
    /// </summary>
    public class _Page_Views_Page_GetData_cshtml : System.Web.Mvc.WebViewPage<
dynamic
> {

public _Page_Views_Page_GetData_cshtml()
{
}
/// <summary>
/// Returns the current HttpApplication cast to global_asax; the explicit cast throws
/// InvalidCastException if the running application is of another type. Execute does not use it.
/// </summary>
protected global_asax ApplicationInstance
{
    get
    {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
/// <summary>
/// Writes the response top to bottom: styles, the source and target form area, the tabbed preview
/// box and two scripts. WriteLiteral copies text unchanged, while each Write(Session[...])
/// HTML-encodes its value, so &amp;, &lt;, &gt; and quotes in a session string arrive inside the
/// JavaScript literals as entities. A missing entry writes nothing, leaving an empty literal such
/// as var api = "". Several stored URLs are read with every comma, or tilde, turned into &amp;
/// before use.
/// </summary>
public override void Execute()
{


// .trdetil rows are the detail rows the details button inserts under a parent row. Each one holds
// an empty first cell plus one cell spanning the parent's remaining cells, so a parent with 6
// cells gives colspan 5. The !important flags let these colours win over the color-table classes
// the DataTables carry.
WriteLiteral("\r\n\r\n<style>\r\n    .trdetil td {\r\n        background: #fffcdd !important;\r\n    }\r\n\r\n    .t" +
"rdetil thead tr th {\r\n        background-color: #272C33 !important;\r\n    }\r\n\r\n " +
"   .trdetil tbody tr td {\r\n        background-color: #fff !important;\r\n    }\r\n\r\n" +
"    .table {\r\n        background-color: #fff !important;\r\n    }\r\n</style>\r\n\r\n\r\n<" +
"!-- /.row -->\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"white-box\"");

WriteLiteral(">\r\n            ");

WriteLiteral("\r\n            ");

WriteLiteral("\r\n\r\n            <div");

WriteLiteral(" class=\"form-body\"");

WriteLiteral(">\r\n                <form");

WriteLiteral(" data-toggle=\"validator\"");

WriteLiteral(" class=\"form-horizontal\"");

// #formget contains only #params, which getpar fills with one required text input per source
// parameter. GetData serializes this form, so its inputs become the query string of the fetch:
// inputs a=1 and b=2 give 'a=1&b=2', and an empty #params gives ''.
WriteLiteral(" id=\"formget\"");

WriteLiteral(" enctype=\"multipart/form-data\"");

WriteLiteral(" method=\"post\"");

WriteLiteral(" accept-charset=\"utf-8\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"params\"");

WriteLiteral(" class=\"hidden\"");

WriteLiteral("></div>\r\n                </form>\r\n                <form");

WriteLiteral(" data-toggle=\"validator\"");

WriteLiteral(" class=\"form-horizontal\"");

// Every group in #form_modal2 carries the hidden class and the form is never serialized. The
// script reads only #edit_TABEL and #edit_KET from it, and only #edit_KET's value travels, as ket
// in the insert request.
WriteLiteral(" id=\"form_modal2\"");

WriteLiteral(" enctype=\"multipart/form-data\"");

WriteLiteral(" method=\"post\"");

WriteLiteral(" accept-charset=\"utf-8\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" id=\"edit_ID\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control hidden\"");

WriteLiteral(">\r\n\r\n                    <div");

WriteLiteral(" class=\"form-group row hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\" col-sm-2 col-form-label \"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Data Sumber</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-10\"");

WriteLiteral(">\r\n                            <input");

// Required URL field checked by the validator plugin that data-toggle enables on the form;
// data-error is the message shown in the help block below it. No script on the page reads
// #edit_URLWEB.
WriteLiteral(" name=\"URLWEB\"");

WriteLiteral(" id=\"edit_URLWEB\"");

WriteLiteral(" placeholder=\"Isi Url Web yang berisi data Json\"");

WriteLiteral(" type=\"url\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" required");

WriteLiteral(" data-error=\"Format Url Tidak valid!\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"help-block with-errors\"");

WriteLiteral("></div>\r\n                        </div>\r\n                    </div>\r\n\r\n                 " +
"   <div");

WriteLiteral(" style=\"padding-bottom:16px;\"");

WriteLiteral(" class=\"form-group row hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\" col-sm-2 col-form-label\"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Status</label>\r\n                        <div");

WriteLiteral(" style=\"vertical-align:middle;display:inherit;\"");

WriteLiteral(" class=\"col-sm-10\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" style=\"display:inline;\"");

WriteLiteral(" class=\"radio radio-success\"");

WriteLiteral(">\r\n                                <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"radio\"");

WriteLiteral(" id=\"radio4\"");

// Two radios share the name radio: 'baru' is checked by default, and the 'update' option sits in
// #div_radiupd, which keeps its hidden class because no script removes it. Neither value is read
// when inserting.
WriteLiteral(" value=\"baru\"");

WriteLiteral(" checked>\r\n                                <label");

WriteLiteral(" data-toggle=\"tooltip\"");

WriteLiteral(" data-placement=\"bottom\"");

WriteLiteral(" title=\"Drop,Create,Insert\"");

WriteLiteral(" for=\"radio4\"");

WriteLiteral("> Baru </label>\r\n                            </div>&nbsp;&nbsp;\r\n                            " +
"<div");

WriteLiteral(" id=\"div_radiupd\"");

WriteLiteral(" style=\"display:inline;\"");

WriteLiteral(" class=\"radio radio-info hidden\"");

WriteLiteral(">\r\n                                <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"radio\"");

WriteLiteral(" id=\"radio5\"");

WriteLiteral(" value=\"update\"");

WriteLiteral(">\r\n                                <label");

WriteLiteral(" data-toggle=\"tooltip\"");

WriteLiteral(" data-placement=\"bottom\"");

WriteLiteral(" title=\"Insert,Update,Delete\"");

WriteLiteral(" for=\"radio5\"");

WriteLiteral("> Update </label>\r\n                            </div>\r\n                        </div>" +
"\r\n                    </div>\r\n\r\n                    <div");

WriteLiteral(" class=\"form-group row hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\" col-sm-2 col-form-label\"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Destinasi Tabel</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-1 divedit_TABEL\"");

WriteLiteral(">\r\n                            <input");

// Disabled, so browsers leave it out of form submission and jQuery serialize skips it; its REQ_
// value is only displayed.
WriteLiteral(" value=\"REQ_\"");

WriteLiteral(" disabled");

WriteLiteral(" id=\"edit_PREFIX\"");

WriteLiteral(" placeholder=\"BA_\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"col-sm-9 divedit_TABEL\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" name=\"TABEL\"");

WriteLiteral(" id=\"edit_TABEL\"");

WriteLiteral(" placeholder=\"Isi Tabel Baru yang akan di insert\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" required");

WriteLiteral(" data-error=\"Mohon isi atau pilih field ini\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"help-block with-errors\"");

WriteLiteral("></div>\r\n                        </div>\r\n                        <div");

// The text input above and this select both carry the name TABEL, but the insert handler reads
// only #edit_TABEL by id, and no script reveals this select's hidden wrapper.
WriteLiteral(" class=\"col-sm-10 divedit_TABEL_update hidden\"");

WriteLiteral(">\r\n                            <select");

WriteLiteral(" name=\"TABEL\"");

WriteLiteral(" id=\"edit_TABEL_update\"");

WriteLiteral(" class=\"form-control select2\"");

WriteLiteral(" placeholder=\"Isi Tabel yang akan di insert\"");

WriteLiteral(" required");

WriteLiteral(" data-error=\"Mohon isi atau pilih field ini\"");

WriteLiteral("></select>\r\n                            <div");

WriteLiteral(" class=\"help-block with-errors\"");

WriteLiteral("></div>\r\n                        </div>\r\n                    </div>\r\n\r\n                " +
"    <div");

WriteLiteral(" class=\"form-group row divedit_TABEL_field hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\" col-sm-2 col-form-label\"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Kolom ID</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-10 \"");

WriteLiteral(">\r\n                            <select");

// Multi-select for the comparison ID columns, using select2 classes. The insert request does not
// take it; it builds its field list from the keys of the fetched rows.
WriteLiteral(" name=\"TABEL_FIELD\"");

WriteLiteral(" id=\"edit_TABEL_field\"");

WriteLiteral(" class=\"select2 m-b-10 select2-multiple\"");

WriteLiteral(" multiple=\"multiple\"");

WriteLiteral(" data-placeholder=\"Kolom ID Pembanding\"");

WriteLiteral(" required");

WriteLiteral(" data-error=\"Mohon isi atau pilih field ini\"");

WriteLiteral("></select>\r\n                            <div");

WriteLiteral(" class=\"help-block with-errors\"");

WriteLiteral("></div>\r\n                        </div>\r\n                    </div>\r\n\r\n               " +
"     <div");

WriteLiteral(" class=\"form-group row hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"col-sm-2 col-form-label\"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Catatan</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-10\"");

WriteLiteral(">\r\n                            <textarea");

// Free-text note. The insert handler sends its value as ket in both of its payloads, even though
// the group is hidden.
WriteLiteral(" name=\"KET\"");

WriteLiteral(" id=\"edit_KET\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></textarea>\r\n                            <div");

WriteLiteral(" class=\"help-block with-errors\"");

WriteLiteral("></div>\r\n                        </div>\r\n                    </div>\r\n                " +
"</form>\r\n                <div");

WriteLiteral(" class=\"form-actions\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                        <p");

WriteLiteral(" id=\"servercheck\"");

WriteLiteral(" class=\"col-md-4 hidden\"");

WriteLiteral("></p>\r\n                        <div");

WriteLiteral(" class=\"col-md-4 btn_preview_get\"");

WriteLiteral(">\r\n                            ");

WriteLiteral("\r\n\r\n                            <button");

WriteLiteral(" style=\"margin-right: 10px;\"");

// Starts a fetch. type=button keeps it from submitting any form. The click handler disables it at
// once, and the fetch handlers enable it again. The .sourceapp span inside shows the source label
// set at load.
WriteLiteral(" id=\"btn_preview\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-gradient-biru waves-effect waves-light \"");

WriteLiteral(" data-dismiss=\"modal\"");

WriteLiteral("><span><i");

WriteLiteral(" class=\"fa fa-eye\"");

WriteLiteral("></i> Lihat Data di Server <span");

WriteLiteral(" class=\"sourceapp\"");

WriteLiteral("></span></span></button>\r\n                            ");

WriteLiteral("\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"col-md-6 p-t-20\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"loading-progress\"");

WriteLiteral("></div>\r\n                            <small");

WriteLiteral(" class=\"pull-right hidden\"");

// Shown while the source request runs; .sourceapp and .sourceurl inside receive the source label
// and address at load. GetDataBI hides it and shows #prog_message_BI when the before-insert step
// starts.
WriteLiteral(" id=\"prog_message\"");

WriteLiteral(">mengambil data dari <span");

WriteLiteral(" class=\"sourceapp\"");

WriteLiteral("></span> <i");

WriteLiteral(" class=\"sourceurl\"");

WriteLiteral("></i>...mohon tunggu</small>\r\n                            <small");

WriteLiteral(" class=\"pull-right hidden\"");

// .SPBI receives Session SP_Beforeins at load, so this message names the before-insert procedure
// that is about to run.
WriteLiteral(" id=\"prog_message_BI\"");

WriteLiteral(">menjalankan script Before Insert <i");

WriteLiteral(" class=\"SPBI\"");

WriteLiteral("></i> ...mohon tunggu</small>\r\n                        </div>\r\n                  " +
"      <img");

// Animated picture kept hidden by its classes; the script only swaps its src when the vendor has
// one particular value.
WriteLiteral(" class=\"getdatabg hidden-xs hidden\"");

WriteLiteral(" src=\"../../Content/images/getdata.gif\"");

WriteLiteral(" />\r\n                        <div");

WriteLiteral(" class=\"col-md-8 p-t-20 cekserver\"");

WriteLiteral(">\r\n                            ");

WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n                " +
"</div>\r\n            </div>\r\n\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<!-- .row -" +
"->\r\n<div");

// The preview box stays hidden until the fetch progress bar finishes, after which the page scrolls
// to it. The .close handler and each new preview hide it again.
WriteLiteral(" id=\"box_preview\"");

WriteLiteral(" class=\"row hidden\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-md-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"white-box\"");

WriteLiteral(">\r\n                <!-- Tabstyle start -->\r\n                <section");

WriteLiteral(" id=\"dataprev\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"sttabs tabs-style-flip\"");

WriteLiteral(">\r\n                        <nav>\r\n                            <ul>\r\n                      " +
"          <li><a");

// Tab links point at the four sections by href. When SP_Beforeins is empty, tabs 2 to 4 and their
// sections are removed after the fetch, leaving only this first tab.
WriteLiteral(" id=\"tab-section-bar-1\"");

WriteLiteral(" href=\"#section-bar-1\"");

WriteLiteral(" class=\"fa fa-check\"");

WriteLiteral("><span> Akan di Insert</span></a></li>\r\n                                <li><a" +
"");

WriteLiteral(" id=\"tab-section-bar-2\"");

WriteLiteral(" href=\"#section-bar-2\"");

WriteLiteral(" class=\"fa fa-times\"");

WriteLiteral("><span> Sudah di Insert</span></a></li>\r\n                                <li><a" +
"");

WriteLiteral(" id=\"tab-section-bar-3\"");

WriteLiteral(" href=\"#section-bar-3\"");

WriteLiteral(" class=\"fa fa-times\"");

WriteLiteral("><span> Sudah di validasi</span></a></li>\r\n                                <li><a" +
"");

WriteLiteral(" id=\"tab-section-bar-4\"");

WriteLiteral(" href=\"#section-bar-4\"");

WriteLiteral(" class=\"fa fa-table\"");

WriteLiteral("><span> Semua Data</span></a></li>\r\n                                ");

WriteLiteral("\r\n                            </ul>\r\n                        </nav>\r\n          " +
"              <div");

WriteLiteral(" class=\"content-wrap\"");

WriteLiteral(">\r\n                            <section");

WriteLiteral(" class=\"clicked\"");

WriteLiteral(" style=\"padding:10px;\"");

WriteLiteral(" id=\"section-bar-1\"");

WriteLiteral(">\r\n                                <h3");

WriteLiteral(" class=\"box-title m-b-0 text-info\"");

WriteLiteral(">Data yang akan di Insert</h3>\r\n                                <p>Menampilkan data " +
"dari server penyedia data <strong");

WriteLiteral(" class=\"VendorName\"");

WriteLiteral("></strong> (<small");

WriteLiteral(" class=\"urlMaster\"");

WriteLiteral("></small>) yang belum pernah diinsert ke database transaksional <span");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span>. Seluruh data pada tabel ini akan di insert ke database transaksional <spa" +
"n");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span>.</p>\r\n                                <hr />\r\n                                <di" +
"v");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                    <table");

// Table of rows that will be inserted. Its id is also part of the localStorage key gen_DT writes
// for child rows, 'childtable_#DT_Table', which the details handler rebuilds from the table id.
WriteLiteral(" id=\"DT_Table\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" class=\"table table-bordered DTTable color-table info-table \"");

WriteLiteral("></table>\r\n                                </div>\r\n                                <div" +
"");

WriteLiteral(" class=\"row m-t-20\"");

WriteLiteral(">\r\n                                    <div");

WriteLiteral(" class=\"col-md-4 btn_simpandatabaru_get\"");

WriteLiteral(">\r\n                                        <button");

// Insert button. Its handler posts datafromweb, or an after-insert-only request, depending on the
// afterins and beforeins page parameters. It is hidden when a before-insert check returns no rows
// with STATUS_INS '0'.
WriteLiteral(" id=\"btn_simpandatabaru\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-gradient-pink waves-effect waves-light \"");

WriteLiteral("><span><i");

WriteLiteral(" class=\"zmdi zmdi-hc-fw fa-fw ti-share\"");

WriteLiteral("></i> Insert Ke DB <span");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span></span></button>\r\n                                    </div>\r\n      " +
"                              <div");

WriteLiteral(" class=\"col-md-8 p-t-10\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"loading-progress2\"");

WriteLiteral("></div>\r\n                                        <small");

WriteLiteral(" id=\"prog_message2\"");

WriteLiteral("></small>\r\n                                    </div>\r\n                                </" +
"div>\r\n                            </section>\r\n                            <section");

WriteLiteral(" style=\"padding:10px;\"");

WriteLiteral(" id=\"section-bar-2\"");

WriteLiteral(">\r\n                                <h3");

WriteLiteral(" class=\"box-title m-b-0 text-danger\"");

WriteLiteral(">Sudah Pernah di Insert </h3>\r\n                                <p>Menampilkan data ");

WriteLiteral("dari server penyedia data (<span");

WriteLiteral(" class=\"urlMaster\"");

WriteLiteral("></span>) yang sudah pernah diinsert ke database transaksional <span");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span>. Seluruh data pada tabel ini tidak akan di insert ke database transaksiona" +
"l <span");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span>.</p>\r\n                                <hr />\r\n                               " +
" <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                                    <table");

// Filled with rows whose STATUS_INS is '1' when a before-insert procedure is set.
WriteLiteral(" id=\"DT_Table_oldata\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" class=\"table DTTable color-table danger-table\"");

WriteLiteral("></table>\r\n                                </div>\r\n                            </sectio" +
"n>\r\n                            <section");

WriteLiteral(" style=\"padding:10px;\"");

WriteLiteral(" id=\"section-bar-3\"");

WriteLiteral(">\r\n                                <h3");

WriteLiteral(" class=\"box-title m-b-0 text-danger\"");

WriteLiteral(">Pernah di Insert & Sudah di validasi </h3>\r\n                                <p>Menampi" +
"lkan data dari server penyedia data (<span");

WriteLiteral(" class=\"urlMaster\"");

WriteLiteral("></span>) yang sudah pernah diinsert ke database transaksional & sudah di validas" +
"i di app transaksional <span");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span>. Seluruh data pada tabel ini tidak akan di insert ke database transaksi" +
"onal <span");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span>. Jika kamu tetap akan insert data pada tabel di bawah ini, sebaiknya lepa" +
"s dulu validasi di app transaksional <span");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span>.</p>\r\n                                <hr />\r\n                               " +
" <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                                    <table");

// Filled with rows whose STATUS_INS is '2' when a before-insert procedure is set.
WriteLiteral(" id=\"DT_Table_valid\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" class=\"table DTTable color-table danger-table\"");

WriteLiteral("></table>\r\n                                </div>\r\n                            </sectio" +
"n>\r\n                            <section");

WriteLiteral(" style=\"padding:10px;\"");

WriteLiteral(" id=\"section-bar-4\"");

WriteLiteral(">\r\n                                <h3");

WriteLiteral(" class=\"box-title m-b-0 text-inverse\"");

WriteLiteral(">Semua Data </h3>\r\n                                <p>Menampilkan data dari sumber. Tampi" +
"lan ini hanya preview, Seluruh data pada tabel ini tidak akan di insert ke database transak" +
"sional <span");

WriteLiteral(" class=\"conApp\"");

WriteLiteral("></span>.</p>\r\n                                <hr />\r\n                               " +
" <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                                    <table");

// Receives every row returned by the before-insert step, whatever its status.
WriteLiteral(" id=\"DT_Table_all\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" class=\"table DTTable color-table inverse-table\"");

WriteLiteral("></table>\r\n                                </div>\r\n                            </sectio" +
"n>\r\n                            ");

WriteLiteral("\r\n                            <table");

// Sits outside the four sections. No script on the page fills it, and the preview click does not
// reset it.
WriteLiteral(" id=\"DT_Table_details\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" class=\"table table-bordered DTTable color-table info-table \"");

WriteLiteral("></table>\r\n\r\n                        </div>\r\n                        <!-- /content --" +
">\r\n                    </div>\r\n                    <!-- /tabs -->\r\n                </sectio" +
"n>\r\n                <!-- Tabstyle start -->\r\n            </div>\r\n        </div>\r\n    </div" +
">\r\n</div>\r\n\r\n\r\n<script");

// Creates one CBPFWTabs instance per .sttabs element as soon as the markup above exists. This runs
// before the ready handler in the next script.
WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    (function () {\r\n        [].slice.call(document.querySelectorAll(\'.sttabs" +
"\')).forEach(function (el) {\r\n            new CBPFWTabs(el);\r\n        });\r\n    })();\r\n" +
"</script>\r\n\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// authtoken() runs as soon as the script is parsed; everything else waits for document ready. api
// then takes the encoded Session api string. Its length chooses the fetch branch in GetData: above
// 1 uses the source-address path, otherwise the getdata_url path.
WriteLiteral(">\r\n    authtoken();\r\n    //authpage();\r\n\r\n    $(document).ready(function () {" +
"\r\n\r\n        //var vendor_data = $(\'#vendor_data\').val();\r\n        //var vendor_data_fix" +
" = JSON.parse(vendor_data);\r\n\r\n        //var vendor_data_key = Object.keys(vendor_data_fix" +
")[0];\r\n        //console.log(vendor_data_fix[vendor_data_key].data);\r\n        var api = \"" +
"");

Write(Session["api"]);

// getParByName('beforeget') picks where the defaults come from. A result whose typeof is not
// 'object' triggers the before-get request. An 'object' result, null included, calls getpar('') at
// once. With '' as the argument every beforeget[name] is undefined, so each parameter gets a
// visible input holding its default from api.
WriteLiteral("\";\r\n\r\n        //var vars = [], hash;\r\n        //var hashes = apipar.slice(apipar.i" +
"ndexOf(\'?\') + 1).split(\'&\');\r\n        //for (var i = 0; i < hashes.length; i++) {\r\n        /" +
"/    hash = hashes[i].split(\'=\');\r\n        //    vars.push(hash[0]);\r\n        //    vars" +
"[hash[0]] = hash[1];\r\n        //}\r\n        //console.log(hashes);\r\n\r\n\r\n        ///////f" +
"ungsi before get\r\n        var beforegetval = getParByName(\'beforeget\');\r\n        //consol" +
"e.log(\"Session[\"getdata_url_beforeget\"]\".replace(/,/g, \"&\"))\r\n        if (typeof (bef" +
"oregetval) != \'object\') {\r\n            beforeget();\r\n        }\r\n        else {\r\n      " +
"      getpar(\'\');\r\n        }\r\n\r\n        function beforeget() {\r\n            var tabel =" +
" getParByName(\'p\');\r\n                var url = \"");

// URL of the before-get request. After output each comma becomes &, so a stored 'x?p=1,q=2' is
// requested as 'x?p=1&q=2'. Only the first element of its JSON array reply reaches getpar.
Write(Session["getdata_url_beforeget"]);

// In getpar, a parameter whose name is a key of the before-get element gets a hidden group whose
// input holds that element's value; the others stay visible with the api default. Example: reply
// [{a:'7'}] with api '...?a=1~b=2' gives hidden a=7 and visible b=2, so only b can be edited but
// both are serialized. The markup replaces #params' content and the container is shown.
WriteLiteral("\".replace(/,/g, \"&\");\r\n                $.ajax({\r\n                    type: \"GET\",\r" +
"\n                    url: url,\r\n                    dataType: \'json\',\r\n                " +
"    //data: beforeget,\r\n                    success: function (response) {\r\n               " +
"         //console.log(response);\r\n                        //localStorage.beforeget = JSON.s" +
"tringify(response);\r\n                        getpar(response[0]);\r\n                    }" +
"\r\n                })\r\n        }\r\n        /////////////GENERATE PARAMETER DI UI\r\n        f" +
"unction getpar(beforeget) {\r\n            if (api.length > 1) {\r\n                var vars = []," +
" hash;\r\n                if (api.indexOf(\'?\') != -1) {\r\n                    var hashes = api" +
".slice(api.indexOf(\'?\') + 1).split(\'~\');\r\n                }\r\n                else {\r\n     " +
"               var hashes = api.slice(api.indexOf(\'~\')+1).split(\'~\');\r\n                }" +
"\r\n                if (hashes.length > 0) {\r\n                    var html = \"\";\r\n          " +
"          for (var i = 0; i < hashes.length; i++) {\r\n                        hash = hashes[" +
"i].split(\'=\');\r\n                        var parname = hash[0];\r\n                        if" +
" (beforeget[parname] !== undefined) {\r\n                            html +=\r\n               " +
"             \'<div class=\"form-group row hidden\">\\n\\\r\n                                <label" +
" class=\"col-sm-2 col-form-label\" style=\"padding-top:7px;\">\'+ hash[0] + \'</label>\\n\\\r\n   " +
"                                 <div class=\"col-sm-10\">\\n\\\r\n                             " +
"       <input value=\"\'+ beforeget[parname] + \'\" name=\"\' + hash[0] + \'\" id=\"edit_\' + hash[0]" +
" + \'\" placeholder=\"Isi parameter \' + hash[0] + \'\" type=\"text\" class=\"form-control\" requi" +
"red data-error=\"Mohon isi atau pilih field ini\">\\n\\\r\n                                    <" +
"div class=\"help-block with-errors\"></div>\\n\\\r\n                                </div>\\n\\\r" +
"\n                            </div>\';\r\n                        }\r\n                       " +
" else {\r\n                            html +=\r\n                            \'<div class=\"form-" +
"group row\">\\n\\\r\n                                <label class=\"col-sm-2 col-form-label\" style=" +
"\"padding-top:7px;\">\'+ hash[0] + \'</label>\\n\\\r\n                                    <div cla" +
"ss=\"col-sm-10\">\\n\\\r\n                                    <input value=\"\'+ hash[1] + \'\" name=\"\' + " +
"hash[0] + \'\" id=\"edit_\' + hash[0] + \'\" placeholder=\"Isi parameter \' + hash[0] + \'\" type=\"te" +
"xt\" class=\"form-control\" required data-error=\"Mohon isi atau pilih field ini\">\\n\\\r\n                " +
"                    <div class=\"help-block with-errors\"></div>\\n\\\r\n                         " +
"       </div>\\n\\\r\n                            </div>\';\r\n                        }\r\n\r\n\r\n      " +
"              }\r\n                    $(\'#params\').empty().append(html);\r\n                   " +
" $(\'#params\').removeClass(\'hidden\');\r\n                }\r\n            }\r\n            else{" +
"\r\n                $.ajax({\r\n                    type: \"GET\",\r\n                    url: \"");

// Parameter-list URL, used when api has length 0 or 1. Commas become &, and '&t=' plus the 't'
// cookie is appended, so the stored value needs its own '?' for t to arrive as a query parameter.
Write(Session["getsppar"]);

// The reply runs through $.parseJSON. Each element's NAMA becomes the label, name and id suffix of
// an empty required input, so NAMA 'tahun' gives #edit_tahun. A failed request shows its response
// text in an error dialog and leaves #params untouched.
WriteLiteral("\".replace(/,/g, \"&\")+\"&t=\" + $.cookie(\'t\')\r\n                }).done(function (re" +
"s) {\r\n                    var datas = $.parseJSON(res);\r\n                    var html = \"\"" +
";\r\n                    for (var i = 0; i < datas.length; i++) {\r\n                        htm" +
"l +=\r\n                            \'<div class=\"form-group row\">\\n\\\r\n                         " +
"    <label class=\"col-sm-2 col-form-label\" style=\"padding-top:7px;\">\'+ datas[i].NAMA +\'</label" +
">\\n\\\r\n                            <div class=\"col-sm-10\">\\n\\\r\n                             " +
"    <input name=\"\' + datas[i].NAMA + \'\" id=\"edit_\' + datas[i].NAMA + \'\" placeholder=\"Isi paramete" +
"r \' + datas[i].NAMA + \'\" type=\"text\" class=\"form-control\" required data-error=\"Mohon isi atau " +
"pilih field ini\">\\n\\\r\n                                    <div class=\"help-block with-errors\"></div>" +
"\\n\\\r\n                             </div>\\n\\\r\n                        </div>\';\r\n               " +
"     }\r\n                    $(\'#params\').empty().append(html);\r\n                    $(\'#pa" +
"rams\').removeClass(\'hidden\');\r\n                }).error(function (res) {\r\n" +
"                    swal({ title: res.responseText, type: \'error\', confirmButtonColor: \'#3085d6\', confirmButtonText: \'OK\' });\r\n                })\r" +
"\n            }\r\n        }\r\n\r\n\r\n\r\n        var sso_url = \'");

// sso_url is used only to build the vendor image path below.
Write(Session["sso_url"]);

WriteLiteral("\';\r\n        var server_url = \'");

// server_url is shown as the source address when api is empty. In the getdata_url branch of
// GetData it also becomes the .urlMaster text.
Write(Session["server_url"]);

WriteLiteral("\';\r\n\r\n        var urldata = \"");

// getdata_url is the fetch target. finalURL is set here as proxy plus this value while proxy is
// still '', and GetData rebuilds it only on some paths. datafromweb, declared next, holds the rows
// the insert button sends.
Write(Session["getdata_url"]);

WriteLiteral("\";\r\n        var proxy = \'\';\r\n        var finalURL = proxy + urldata;\r\n        var da" +
"tafromweb;///GLOBAL JSON DATA VARIABLE\r\n\r\n\r\n\r\n\r\n        if (\"");

// Case-sensitive comparison of the encoded vendor value with one fixed name; a match swaps the
// hidden picture's src to a gif under sso_url.
Write(Session["vendor"]);

// The preview box is hidden at load. A non-empty api labels the source with the vendor name (or a
// generic label when vendor is empty) and with the address before api's first '~'. An empty api
// uses a fixed label and server_url.
WriteLiteral("\" == \"simantra\") {\r\n            $(\'.getdatabg\').attr(\'src\', sso_url+\'/UserConten" +
"t/LogoApp/integra_mantra-sipkd.gif\');\r\n        }\r\n\r\n        $(\'#box_preview\').addClass" +
"(\'hidden\');\r\n        if (api.length > 0 || api !== \"\") {\r\n            if (\'");

Write(Session["vendor"]);

WriteLiteral("\' === \'\') {\r\n                var vendor = \'Penyedia Data\';\r\n            } else {\r" +
"\n                var vendor = \'");

Write(Session["vendor"]);

WriteLiteral(@"';
            }
            $('.sourceapp').text(vendor);
            $('.sourceurl').html('<small>' + api.split('~')[0] + '</small>');
            //var komodel = new PingModel([sso_url.split('/')[2], api.split('/')[2]]);
            //ko.applyBindings(komodel);

        }
        else {
            $('.sourceapp').text('IntegraMaster');
            $('.sourceurl').html('<small>");

// The encoded server_url is inserted with .html(), so the entities produced by encoding display as
// the original characters.
Write(Session["server_url"]);

WriteLiteral("</small>\');\r\n            //var komodel = new PingModel([sso_url.split(\'/\')[2], s" +
"erver_url.split(\'/\')[2]]);\r\n            //ko.applyBindings(komodel);\r\n        }\r\n     " +
"   $(\'.SPBI\').text(\'");

// A non-empty SP_Beforeins names the procedure in the before-insert message. In GetData it also
// routes the fetched rows through GetDataBI and the four status tabs.
Write(Session["SP_Beforeins"]);

// Preview click disables the button, shows the progress bar and hides the box. It then clears each
// of the four tab tables that already holds a DataTable: empty() removes the generated rows, and
// destroy(false) drops the instance but keeps the table element for gen_DT. GetData starts a
// 100-unit progress timer. Its onFinish shows the box and scrolls to 60 px above it over 700 ms.
// It clicks the first scroll header immediately and again after 100 ms. It binds one-time tab
// clicks that do the same for the other tabs at 60 and 100 ms, and it binds the details buttons.
WriteLiteral("\');\r\n\r\n\r\n\r\n\r\n        $(\'#btn_preview\').on(\'click\', function (e) {\r\n             e." +
"preventDefault();\r\n           // var tables = $.fn.dataTable.fnTables(false);\r\n            /" +
"/console.log(tables);\r\n            //$(tables).each(function () {\r\n            //    $(this" +
").dataTable().fnDestroy(true);\r\n            //});\r\n             $(\"#btn_preview\").attr(\"dis" +
"abled\", true);\r\n             $(\'.loading-progress\').removeClass(\'hidden\'),\r\n             " +
"    $(\'#prog_message\').removeClass(\'hidden\');\r\n            $(\'#box_preview\').addClass(\'hidde" +
"n\');\r\n            if ($.fn.DataTable.isDataTable(\'#DT_Table\')) {\r\n                $(\"#DT_" +
"Table\").empty();\r\n                $(\"#DT_Table\").DataTable().destroy(false);\r\n            }\r\n" +
"            if ($.fn.DataTable.isDataTable(\'#DT_Table_valid\')) {\r\n                $(\"#DT_Table_" +
"valid\").empty();\r\n                $(\"#DT_Table_valid\").DataTable().destroy(false);\r\n        " +
"    }\r\n            if ($.fn.DataTable.isDataTable(\'#DT_Table_oldata\')) {\r\n                $(\"" +
"#DT_Table_oldata\").empty();\r\n                $(\"#DT_Table_oldata\").DataTable().destroy(fal" +
"se);\r\n            }\r\n            if ($.fn.DataTable.isDataTable(\'#DT_Table_all\')) {\r\n       " +
"         $(\"#DT_Table_all\").empty();\r\n                $(\"#DT_Table_all\").DataTable().destroy(f" +
"alse);\r\n            }\r\n            GetData();\r\n        })\r\n\r\n\r\n        function GetData() {" +
"\r\n            var progress = $(\".loading-progress\").progressTimer({\r\n                timeLimi" +
"t: 100,\r\n                onFinish: function () {\r\n                    $(\'#box_preview\').removeC" +
"lass(\'hidden\'),\r\n                    $(\'html, body\').animate({\r\n                     " +
"   scrollTop: $(\"#box_preview\").offset().top-60\r\n                    }, 700),\r\n               " +
"     $(\'.loading-progress\').addClass(\'hidden\'),\r\n                    $(\'#prog_message,#prog_" +
"message_BI\').addClass(\'hidden\');\r\n                    $(document).find(\'.dataTables_scrollHe" +
"adInner\').find(\'thead th:eq(0)\').click();\r\n                    setTimeout(function () {\r" +
"\n                        $(document).find(\'.dataTables_scrollHeadInner\').find(\'thead th:eq(0)" +
"\').click();\r\n                    }, 100)\r\n                    $(document).find(\'.sttabs nav " +
"ul li a\').one(\'click\', function () {\r\n                        var id = $(this).attr(\'href\')" +
";\r\n                        var head = $(document).find(id).not(\'#section-bar-1\')\r\n         " +
"                   .find(\'.dataTables_scrollHeadInner\')\r\n                            .find(\'th" +
"ead th:eq(0)\');\r\n                        setTimeout(function () {\r\n                         " +
"   head.click();\r\n                        }, 60)\r\n                        setTimeout(functi" +
"on () {\r\n                            head.click();\r\n                        }, 100)\r\n      " +
"              })\r\n\r\n                    $(document).find($(\'table tbody\')).on(\'click\', \'.btn-de" +
"tails\', function () {\r\n                        var el = $(this).parents(\'table\').attr(\'id\');" +
"\r\n                        var thiss = $(this).closest(\'tr\').next(\'.trdetil\');\r\n              " +
"          if (!thiss.length > 0) {\r\n                            $(this).addClass(\'btn-detail" +
"sclicked\');\r\n                            $(this).find(\'i\').removeClass(\'fa-plus\').addClass(\'fa" +
"-minus\');\r\n                            var jmltd = $(this).closest(\'tr\').find(\'td\').length - 1;" +
"\r\n                            var htmltabdetil = `\r\n                                        <tr" +
" class=\"trdetil\">\r\n                                            <td></td>\r\n                " +
"                            <td colspan=`+ jmltd + `>\r\n                                  " +
"              <table style=\"position:absolute;\" class=\"DtTableDetilss table table-bordered DTta" +
"bdets\">\r\n                                                </table>\r\n                              " +
"              </td>\r\n                                        </tr>`;\r\n                          " +
"  $(this).closest(\'tr\').next(\'.trdetil\').remove();\r\n                            $(htmltabdetil" +
").insertAfter($(this).closest(\'tr\'));\r\n                            var datax = JSON.parse(loc" +
"alStorage[\"childtable_#\" + el]);\r\n                            var genid = $(this).closest(\'td\'" +
").siblings(\'.DTfield_GENID\').text();\r\n\r\n                            var filtered = datax.filte" +
"r(function (el) {\r\n                                return el.GENID == genid;\r\n                  " +
"          });\r\n                            if (filtered.length > 0) {\r\n                      " +
"          gen_DT_Childs($(this).parent().parent().next().find(\'.DTtabdets\'), filtered);\r\n     " +
"                           var tableheight = $(this).parent().parent().next().find(\'.DTtabdets" +
"\').height();\r\n                                var thisx = $(this).parent().parent().next()\r\n     " +
"                           thisx.find(\'.dataTables_wrapper\').css({ \'width\': \'75vw\', \'height\': table" +
"height + 100 + \'px\' });\r\n                            }\r\n                            else {\r\n " +
"                               $(this).parent().parent().next().find(\'td:eq(1)\').text(\'Tidak ada" +
" Data Detil\')\r\n                            }\r\n                        }\r\n                    " +
"    else {\r\n                            if (thiss.hasClass(\'hidden\')) {\r\n                      " +
"          thiss.removeClass(\'hidden\');\r\n                                $(this).find(\'i\').remove" +
"Class(\'fa-plus\').addClass(\'fa-minus\');\r\n                            }\r\n                      " +
"      else {\r\n                                thiss.addClass(\'hidden\');\r\n                    " +
"            $(this).find(\'i\').removeClass(\'fa-minus\').addClass(\'fa-plus\');\r\n                " +
"            }\r\n                        }\r\n                    })\r\n                    $(\".d" +
"ataTables_scrollBody\").attachDragger();\r\n                }\r\n            });\r\n            v" +
"ar sorceurlfix = \"\";\r\n            var form = $(\'#formget\');\r\n            var parameter =" +
" form.serialize();\r\n            if (api.length > 1) {\r\n                var auth = \"");

// auth is the text before the first '~' of Session auth, split on the server before encoding.
// Convert.ToString turns a missing entry into '', whose Split still returns one element, so [0] is
// ''. When auth is longer than one character, proxy switches to a CRUD endpoint and a no-cache
// header is added; otherwise only the x-requested-with header is sent.
Write(Convert.ToString(Session["auth"]).Split('~')[0]);

WriteLiteral("\";\r\n                if (auth.length > 1) {\r\n                    ////user dan password tinggal di server: data vendor diambil lewat agen\r\n" +
"                    proxy = \"../CRUD/Get_simantra?url=\";\r\n                    var headerset={\r\n                        \"" +
"x-requested-with\": \"xhr\",\r\n                        \"cache-control\": \"no-cache\"\r\n            " +
"        }\r\n                }\r\n                else{\r\n                    var headerse" +
"t={\r\n                        \"x-requested-with\": \"xhr\"\r\n                    }\r\n              " +
"  }\r\n\r\n                    if (\"");

// For one vendor value, the fetch goes through the page's own ../CRUD/Get_ endpoint named after
// the vendor.
Write(Session["vendor"]);

WriteLiteral("\" == \"simantra\") {\r\n                        //console.log(parameter);\r\n        " +
"                var urlfix = \"");

Write(Session["api"]);

WriteLiteral("\".split(\'~\')[0];\r\n                        if (parameter != \"\") {\r\n                  " +
"          finalURL = \"../CRUD/Get_");

Write(Session["vendor"]);

WriteLiteral("?url=\"+urlfix+\"&\" + parameter;\r\n                        }\r\n                        e" +
"lse {\r\n                            finalURL = \"../CRUD/Get_");

Write(Session["vendor"]);

WriteLiteral("?url=\"+urlfix;\r\n                        }\r\n                        parameter = \"\"" +
";\r\n                        var headerset = \"\";\r\n                    }\r\n                else" +
" {\r\n                        var urlfff = \"");

Write(Session["getdata_url"]);

WriteLiteral(@""";
                        var a = urlfff.indexOf(""?"");
                        var b = urlfff.substring(a);
                        var c = urlfff.replace(b, """");
                        urlfff = c;

                        var url_datafff = api;
                        var a = url_datafff.indexOf(""?"");
                        var b = url_datafff.substring(a);
                        var c = url_datafff.replace(b, """");
                        url_datafff = c;
                        if (parameter != """") {
                            finalURL = proxy + urlfff;
                            $('.sourceurl').html('<small>' + url_datafff + ""?"" + parameter + '</small>');
                            sorceurlfix = url_datafff + ""?"" + parameter;
                        }
                }

                $.ajax({
                    type: ""GET"",
                    url: finalURL.replace(/~/g, ""&""),
                    dataType: 'json',
                    data:parameter,
                    //""async"": false,
                    ""crossDomain"": true,
                    contentType:""application/json; charset=utf-8"",
                    headers: headerset,
                    success: function (response) {
                        //if (response && response.length>0) {
                        if (response) {
                            ////jika ada perintah before insert
                            if ('");

// With a before-insert procedure, the reply goes through GetDataBI, a synchronous POST.
// find_in_object then groups its rows by STATUS_INS using null, '1' and '2'. Each non-empty group
// fills the insert, already-inserted or validated table, and all rows fill the last tab before the
// bar completes. This path does not assign datafromweb and does not re-enable preview.
Write(Session["SP_Beforeins"]);

// Without a before-insert procedure, only the insert tab stays: tabs 2 to 4 and their sections are
// removed from the page before the rows are drawn.
WriteLiteral(@"' != """") {
                                var forview = GetDataBI(response);
                                var dataok = find_in_object(forview, { STATUS_INS: null });
                                var dataold = find_in_object(forview, { STATUS_INS: ""1"" });
                                var datawasvalid = find_in_object(forview, { STATUS_INS: ""2"" });
                                if (dataok.length > 0) {
                                    gen_DT('#DT_Table', dataok);
                                }
                                if (dataold.length > 0) {
                                    gen_DT('#DT_Table_oldata', dataold);
                                }
                                if (datawasvalid.length > 0) {
                                    gen_DT('#DT_Table_valid', datawasvalid);
                                }
                                if (forview.length > 0) {
                                    gen_DT('#DT_Table_all', forview);
                                }
                                progress.progressTimer('complete');
                            }
                            else {
                                  $('#tab-section-bar-2,#tab-section-bar-3,#tab-section-bar-4,#section-bar-2,#section-bar-3,#section-bar-4').remove();
                                $('#tab-section-bar-2,#tab-section-bar-3,#tab-section-bar-4').on('click', function (e) {
                                    e.preventDefault();
                                    return false;
                                  })
                                //console.log('");

Write(Session["api"]);

WriteLiteral("\');\r\n                                if (\'");

Write(Session["nested"]);

WriteLiteral(@"' === ""1"" && api.length < 1 )////option nested
                                {
                                    let datawad = response;
                                    //console.log(datawad);
                                    var rootrem = [];///remove nama array pertama (standar json dari integra master)
                                    for (var key in datawad) {
                                        rootrem.push(datawad[key]);
                                    }

                                    ///convert string ""[]"" ke array (standar json dari integra master)
                                    var bracketok = rootrem[0];
                                    var keyobject = """";
                                    $.each(bracketok, function (keys, values) {
                                        $.each(values, function (key, value) {

                                            if (value == '[]') {
                                                keyobject = key;
                                            }
                                        });
                                    });
                                    var objIndex = bracketok.findIndex((obj => obj[keyobject] == ""[]""));
                                    bracketok[objIndex][keyobject] = [];
                                    datafromweb = bracketok;

                                    gen_DT('#DT_Table', bracketok);
                                }
                                else if ('");

Write(Session["nested"]);

WriteLiteral("\' === \"1\" && \'");

Write(Session["api"]);

WriteLiteral(@"' === ""1"" ){
                                    let datawad = response;
                                    gen_DT('#DT_Table', datawad);
                                }
                                else {
                                    var responseroot = response;
                                    if (""");

// When Session root is set, the rows are taken from that property. An array reply reads it from
// its first element, so [{"rows":[r1,r2]}] with root 'rows' yields [r1,r2]. An object reply
// {"rows":[...]} reads it directly. With root empty, the whole reply is used.
Write(Session["root"]);

WriteLiteral(@""" != """") {
                                        ////cek jika row awal lebih dari o maka ambil yang pertama saja
                                        if (response.length > 0) {
                                            responseroot = response[0][""");

Write(Session["root"]);

WriteLiteral("\"];\r\n                                        }\r\n                                   " +
"     else {\r\n                                            responseroot = response[\"");

Write(Session["root"]);

// A non-zero length stores the rows in datafromweb and renders them. A zero or missing length,
// such as an empty array or a plain object, shows the no-data dialog instead.
WriteLiteral(@"""];
                                        }
                                    }

                                    if (responseroot.length) {
                                        datafromweb = responseroot;
                                        gen_DT('#DT_Table', responseroot);
                                         progress.progressTimer('complete');
                                        $(document).find('.navbar-header').find('.open-close').trigger('click'),
                                            $(document).find('.urlMaster').text(sorceurlfix),
                                             $(document).find('.VendorName').text(""");

// .urlMaster gets sorceurlfix, which stays '' unless parameters were sent, and .VendorName gets
// the vendor. The comma operators run these calls left to right as one statement, ending with the
// preview button enabled.
Write(Session["vendor"]);

WriteLiteral("\"),\r\n                                            $(document).find(\'.conApp\').text(\'");

// ConinsApp fills every .conApp span, in the tab descriptions and on the insert button.
Write(Session["ConinsApp"]);

// The no-data dialog waits for confirmation: only a truthy result.value moves the bar to its error
// state, whose onFinish hides the bar and enables preview. Closing the dialog another way skips
// those steps. A falsy reply and a failed request both end in a dialog showing the response's
// responseText.
WriteLiteral(@"'),
                                             $(""#btn_preview"").attr(""disabled"", false);
                                    }
                                    else {
                                        swal({
                                            //title: data.responseText,
                                            title: ""Tidak ada Data..."",
                                            type: 'error',
                                            confirmButtonColor: '#3085d6',
                                            confirmButtonText: 'OK'
                                        }).then((result) => {
                                            if (result.value) {
                                                    progress.progressTimer('error', {
                                                        errorText: 'ERROR!',
                                                        onFinish: function () {
                                                                    $('.loading-progress').addClass('hidden'),
                                                                        $('#prog_message').addClass('hidden'),
                                                                        $(""#btn_preview"").attr(""disabled"", false);
                                                        }
                                                    });
                                            }
                                        })
                                    }

                                }
                            }
                        }
                        else {
                            swal({
                                //title: data.responseText,
                                title: ""Tidak ada Data..."",
                                type: 'error',
                                confirmButtonColor: '#3085d6',
                                confirmButtonText: 'OK'
                            }).then((result) => {
                                if (result.value) {
                                        progress.progressTimer('error', {
                                            errorText: 'ERROR!',
                                            onFinish: function () {
                                                swal({
                                                    title: response.responseText,
                                                    type: 'error',
                                                    confirmButtonColor: '#3085d6',
                                                    confirmButtonText: 'OK'
                                                }).then((result) => {
                                                    if (result.value) {
                                                        $('.loading-progress').addClass('hidden'),
                                                            $('#prog_message').addClass('hidden'),
                                                            $(""#btn_preview"").attr(""disabled"", false);
                                                    }
                                                })
                                            }
                                        });
                                }
                            })
                        }
                    },
                    error: function (response) {
                        progress.progressTimer('error', {
                            errorText: 'ERROR!',
                            onFinish: function () {
                                swal({
                                    title: response.responseText,
                                    type: 'error',
                                    confirmButtonColor: '#3085d6',
                                    confirmButtonText: 'OK'
                                }).then((result) => {
                                    if (result.value) {
                                        $('.loading-progress').addClass('hidden'),
                                            $('#prog_message').addClass('hidden'),
                                            $(""#btn_preview"").attr(""disabled"", false);
                                    }
                                })
                            }
                        });
                    }
                })///end ajax
            }

            else {
                $.ajax({
                    type: ""GET"",
                    url: finalURL.replace(/,/g, ""&""),
                    dataType: 'json',
                    data: parameter,
                    //async: false,
                    success: function (responses) {
                        //console.log(responses);
                        if (isJson(JSON.stringify(responses)) && JSON.stringify(responses).length > 5) {

                            ////jika ada perintah before insert
                            if ('");

// This branch serves api values of length 0 or 1 and fetches finalURL with commas turned into &. A
// reply counts as data only when its JSON text is over 5 characters: [] and {} (2), null (4) and
// [{}] (4) fail, while {"a":1} (7) passes. isJson receives that same text.
Write(Session["SP_Beforeins"]);

// GetDataBI deep-copies its reply with jQuery.extend(true, [], ...). A single object
// {STATUS_INS:'1', A:5} therefore becomes an empty array carrying those properties: its length is
// 0, so the else part reads forview.STATUS_INS and sends it to the already-inserted table. With
// rows, those with STATUS_INS '0' fill the insert table. When none do, the table shows a message
// and the insert button is hidden. The all tab always gets forview, and an undefined forview
// builds nothing.
WriteLiteral(@"' != """") {
                                    var forview = GetDataBI(responses);

                                //console.log(forview.length);
                                //console.log(forview);
                                    if (forview != undefined) {
                                        if (forview.length > 0) {
                                            var dataok = find_in_object(forview, { STATUS_INS: ""0"" });
                                            var dataold = find_in_object(forview, { STATUS_INS: ""1"" });
                                            var datawasvalid = find_in_object(forview, { STATUS_INS: ""2"" });
                                            if (dataok.length > 0) {
                                                gen_DT('#DT_Table', dataok);
                                            }
                                            else {
                                                $('#DT_Table').html('<p class=""text-center text-danger text-bold"">Tidak Ada data baru yang akan diinsert...</p>');
                                                $('#btn_simpandatabaru').addClass('hidden');
                                            }

                                            if (dataold.length > 0) {
                                                gen_DT('#DT_Table_oldata', dataold);
                                            }
                                            if (datawasvalid.length > 0) {
                                                gen_DT('#DT_Table_valid', datawasvalid);
                                            }

                                        }
                                        else {
                                            if (forview.STATUS_INS == ""0"") {
                                                gen_DT('#DT_Table', forview);
                                            }
                                            else if (forview.STATUS_INS == ""1"") {
                                                gen_DT('#DT_Table_oldata', forview);
                                            }
                                            else if (forview.STATUS_INS == ""2"") {
                                                gen_DT('#DT_Table_valid', forview);
                                            }

                                        }
                                            gen_DT('#DT_Table_all', forview);
                                    }
                            }
                            else {
                                $('#tab-section-bar-2,#tab-section-bar-3,#tab-section-bar-4,#section-bar-2,#section-bar-3,#section-bar-4').remove();
                                $('#tab-section-bar-2,#tab-section-bar-3,#tab-section-bar-4').on('click', function (e) {
                                    e.preventDefault();
                                    return false;
                                })
                                if ('");

// In nested mode, the reply is expected to be an object whose first property holds the row array,
// e.g. {"data":[{"A":1,"D":"[]"},{"A":2,"D":"[]"}]}. The for...in loop collects property values,
// and bracketok is that array. The scan keeps the last key whose value is the string '[]' (D), and
// findIndex turns the first such row's D into a real empty array. With no '[]' value nothing
// changes. Outside nested mode, the reply is stored and drawn as it is.
Write(Session["nested"]);

WriteLiteral(@"' === ""1"")////option nested
                                {
                                    let datawad = responses;
                                    var rootrem = [];///remove nama array pertama (standar json dari integra master)
                                    for (var key in datawad) {
                                        rootrem.push(datawad[key]);
                                    }

                                    ///convert string ""[]"" ke array (standar json dari integra master)
                                    var bracketok = rootrem[0];
                                    var keyobject = """";
                                    $.each(bracketok, function (keys, values) {
                                        $.each(values, function (key, value) {
                                            if (value == '[]') {
                                                keyobject = key;
                                            }
                                        });
                                    });
                                    if (keyobject != """") {
                                        var objIndex = bracketok.findIndex((obj => obj[keyobject] == ""[]""));
                                        bracketok[objIndex][keyobject] = [];
                                    }
                                    datafromweb = bracketok;
                                    gen_DT('#DT_Table', bracketok);
                                }
                                else {
                                    datafromweb = responses;
                                    gen_DT('#DT_Table', responses);
                                }
                            }
                            progress.progressTimer('complete');
                            var iconmenu = $('.open-close');
                            if (iconmenu.find('i').hasClass('icon-arrow-left-circle')) {
                                iconmenu.triggerHandler('click');
                            }


                             $(document).find('.urlMaster').text('");

// .urlMaster shows server_url here, not the parameterized address used in the other branch. Before
// that, the bar completes, and when the menu toggle's icon has the icon-arrow-left-circle class,
// triggerHandler runs its click handlers without a native click or bubbling.
Write(Session["server_url"]);

WriteLiteral("\'),\r\n                                    $(document).find(\'.conApp\').text(\'");

Write(Session["ConinsApp"]);

// The error handler re-enables preview before its dialog. After confirmation it also hides the bar
// and calls progressTimer('complete'). GetDataBI then swaps the fetch message for the
// before-insert one and deep-copies its input, so later reshaping leaves the caller's rows alone.
WriteLiteral("\'),\r\n                                    $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                        }\r\n                        else {\r\n                            swal({\r\n" +
"                                title: \"Tidak Ada Data...\",\r\n                                type: \'error\',\r\n" +
"                                confirmButtonColor: \'#3085d6\',\r\n                                confirmButtonText: \'OK\'\r\n" +
"                            }).then((result) => {\r\n                                if (result.value) {\r\n" +
"                                        progress.progressTimer(\'error\', {\r\n" +
"                                        errorText: \'ERROR!\',\r\n" +
"                                        onFinish: function () {\r\n" +
"                                            swal({\r\n" +
"                                                title: responses.responseText,\r\n" +
"                                                type: \'error\',\r\n" +
"                                                confirmButtonColor: \'#3085d6\',\r\n" +
"                                                confirmButtonText: \'OK\'\r\n" +
"                                            }).then((result) => {\r\n" +
"                                                if (result.value) {\r\n" +
"                                                    $(\'.loading-progress\').addClass(\'hidden\'),\r\n" +
"                                                        $(\'#prog_message\').addClass(\'hidden\'),\r\n" +
"                                                        $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                                                }\r\n" +
"                                            })\r\n" +
"                                        }\r\n" +
"                                    });\r\n" +
"                                }\r\n" +
"                            })\r\n" +
"                        }\r\n" +
"                    },\r\n" +
"                    error: function (responses) {\r\n                        $(\"#btn_preview\")." +
"attr(\"disabled\", false);\r\n                        progress.progressTimer(\'error\', {\r\n        " +
"                    errorText: \'ERROR!\',\r\n                            onFinish: function () {" +
"\r\n                                swal({\r\n                                    title: respo" +
"nses.responseText,\r\n                                    type: \'error\',\r\n                    " +
"                confirmButtonColor: \'#3085d6\',\r\n                                    confirm" +
"ButtonText: \'OK\'\r\n                                }).then((result) => {\r\n                      " +
"              if (result.value) {\r\n                                        $(\'.loading-progress" +
"\').addClass(\'hidden\'),\r\n                                            $(\'#prog_message\').addClas" +
"s(\'hidden\'),\r\n                                            $(\"#btn_preview\").attr(\"disabled\", fa" +
"lse),\r\n                                            progress.progressTimer(\'complete\');\r\n       " +
"                             }\r\n                                })\r\n                            " +
"}\r\n                        });\r\n                    }\r\n                })///end ajax\r\n\r\n" +
"            }\r\n        }\r\n\r\n\r\n\r\n        function GetDataBI(dataxss) {\r\n            $(\'#pr" +
"og_message\').addClass(\'hidden\'),\r\n                $(\'#prog_message_BI\').removeClass(\'hidden" +
"\');\r\n            var jsondata = jQuery.extend(true, [], dataxss);\r\n            //console.lo" +
"g(jsondata);\r\n            if (\'");

Write(Session["nested"]);

// In nested mode, nestedjsonintegra_fix collects the copy's property values. If the first value
// has a length over 1, that value is the result, after its first row whose last-found '[]' key
// holds the string '[]' becomes an empty array; otherwise the whole collected list is used.
// {"data":[r1,r2]} gives [r1,r2], while {"data":[r1]} gives [[r1]], whose scan finds no '[]'
// string. Either result is serialized.
WriteLiteral("\' === \"1\") {\r\n                var bracketokk = nestedjsonintegra_fix(jsondata);\r\n    " +
"            var datafix = JSON.stringify(bracketokk);\r\n            }\r\n            else" +
" {\r\n                var datafix = JSON.stringify(jsondata);\r\n            }\r\n            //" +
"console.log(datafix);\r\n            var getdata_url_BI_fix = \"");

// Before-insert URL; commas become &. The POST is synchronous (async: false), so the page blocks
// until the reply, and forviewx is set by success, or left undefined by error, before GetDataBI
// returns it.
Write(Session["getdata_url_BI"]);

// JSON.stringify writes a newline inside a value as a backslash followed by n, and the regex
// deletes that pair, so 'a' + newline + 'b' is sent as 'ab'.
WriteLiteral("\".replace(/,/g, \"&\");\r\n\r\n            var forviewx;\r\n            $.ajax({\r\n           " +
"     type: \"POST\",\r\n                url: getdata_url_BI_fix,\r\n                dataType: \'json\'" +
",\r\n                async: false,\r\n                data:{\r\n                    data: datafix" +
".replace(/\\\\n/g, \'\'),\r\n                        TB: \"");

// TB, TBTrans and Con are passed as Session holds them, after HTML encoding; t carries the 't'
// cookie as read at call time.
Write(Session["TB"]);

WriteLiteral("\",\r\n                        TBTrans: \"");

Write(Session["TBTrans"]);

WriteLiteral("\",\r\n                        Con: \"");

Write(Session["Con"]);

WriteLiteral("\",\r\n                        t: $.cookie(\'t\'),\r\n                        field: \"\",\r\n    " +
"                    dataurl: \"");

Write(Session["getdata_url"]);

// ket is a fixed description here and field is empty. del, upd, drop and key are passed exactly as
// getParByName returns them.
WriteLiteral("\",\r\n                        ket: \"Insert Data & eksekusi Before Insert\",\r\n         " +
"               del: getParByName(\'del\'),\r\n                        upd: getParByName(\'upd\')," +
"\r\n                        drop: getParByName(\'drop\'),\r\n                        key: getParBy" +
"Name(\'key\'),\r\n                        beforeins:\"");

// beforeins carries Session SP_Beforeins, the same text shown in .SPBI.
Write(Session["SP_Beforeins"]);

// success stores a deep copy made with jQuery.extend(true, [], re): an array reply is copied
// element by element, and an object reply becomes an empty array carrying its properties. error
// re-enables preview and puts the bar into its error state with a dialog. The insert handler that
// follows disables both buttons and starts a 250-unit timer on the second bar.
WriteLiteral("\"\r\n                    },\r\n                success: function (re) {\r\n               " +
"     forviewx = jQuery.extend(true, [], re);\r\n\r\n                },\r\n" +
"                error: function (re) {\r\n" +
"                    $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                    $(\".loading-progress\").progressTimer(\'error\', { errorText: \'ERROR!\', onFinish: function () {\r\n" +
"                        swal({ title: re.responseText, type: \'error\', confirmButtonColor: \'#3085d6\', confirmButtonText: \'OK\' });\r\n" +
"                    } });\r\n" +
"                }\r\n            })\r\n\r\n     " +
@"      return forviewx;
        }


        $('#btn_simpandatabaru').on('click', function () {
            $(""#btn_preview"").attr(""disabled"", true);
            $(""#btn_simpandatabaru"").attr(""disabled"", true);
            //if (obj.length > 0) {
                var TB = $(""#edit_TABEL"").val();
                $('.loading-progress2').removeClass('hidden'),
                    $('#prog_message2').text('insert data dari server ke database transaksional & histori... mohon tunggu'),
                    $('#prog_message2').removeClass('hidden');

                var progress = $("".loading-progress2"").progressTimer({
                    timeLimit: 250,
                    onFinish: function () {
                        $('.loading-progress2').addClass('hidden'),
                            $('#prog_message2').addClass('hidden');
                    }
                });
                //console.log(getParByName('afterins'))
                if (getParByName('afterins') == ""1"" && getParByName('beforeins') == ""1"") {
                    var urlinsert = ""../CRUD/C_Web_JustAfterins"";
                    var paramsinsert = {
                        TB: """);

// When getParByName returns '1' for both afterins and beforeins, the insert goes to
// C_Web_JustAfterins. That payload carries no rows, only Session TB, TBTrans, Con and getdata_url,
// the 't' cookie, the note and SP_Afterins, so it does not depend on datafromweb.
Write(Session["TB"]);

WriteLiteral("\",\r\n                        TBTrans: \"");

Write(Session["TBTrans"]);

WriteLiteral("\",\r\n                        Con: \"");

Write(Session["Con"]);

WriteLiteral("\",\r\n                        t: $.cookie(\'t\'),\r\n                        dataurl: \"");

Write(Session["getdata_url"]);

WriteLiteral("\",\r\n                        ket: $(\'#edit_KET\').val(),\r\n                        afterins:\"");

Write(Session["SP_Afterins"]);

// field lists the keys of the first stored row in brackets, then the first '[IDLOG], ' is removed.
// {IDLOG:1, NAMA:'x', KODE:2} gives '[IDLOG], [NAMA], [KODE], ' and then '[NAMA], [KODE], ', with
// the trailing separator kept. datafromweb must hold rows here, and only a preview without a
// before-insert procedure assigns it.
WriteLiteral(@"""
                    }
                }
                else {

                    var ket = $('#edit_KET').val();
                    var obj = datafromweb;
                    //console.log(obj);
                    var column = """";
                    $.each(obj[0], function (index, value) {
                        column += ""[""+ index + ""], "";
                    });

                    column = column.replace(""[IDLOG], "", """");
                    if (""");

// Endpoint order: driver MySql comes first, then nested '1', else C_Web_Trans. When both match,
// the MySql endpoint is used.
Write(Session["driver"]);

WriteLiteral("\" === \"MySql\") {\r\n                    var urlinsert = \"../CRUD/C_Web_TransMySql\";\r" +
"\n                    }\r\n                    else if (\"");

Write(Session["nested"]);

WriteLiteral("\" === \"1\") {\r\n                        var urlinsert = \"../CRUD/C_Web_TransNested\";\r" +
"\n                    }\r\n                    else {\r\n                        var urlinser" +
"t = \"../CRUD/C_Web_Trans\";\r\n                    }\r\n\r\n                    var paramsinsert " +
"= {\r\n                        data: JSON.stringify(obj).replace(/\\\\n/g, \'\'),\r\n              " +
"          TB: \"");

// data is datafromweb serialized with backslash-n pairs removed, as in GetDataBI. gen_DT works on
// copies, so these rows carry no GENID fields.
Write(Session["TB"]);

WriteLiteral("\",\r\n                        TBTrans: \"");

Write(Session["TBTrans"]);

WriteLiteral("\",\r\n                        Con: \"");

Write(Session["Con"]);

WriteLiteral("\",\r\n                        t: $.cookie(\'t\'),\r\n                        field: colum" +
"n,\r\n                        dataurl: \"");

Write(Session["getdata_url"]);

// del, upd, drop and key come from getParByName as in GetDataBI, and afterins carries Session
// SP_Afterins.
WriteLiteral("\",\r\n                        ket: ket,\r\n                        del: getParByName(\'d" +
"el\'),\r\n                        upd: getParByName(\'upd\'),\r\n                        drop: ge" +
"tParByName(\'drop\'),\r\n                        key: getParByName(\'key\'),\r\n                  " +
"      afterins:\"");

Write(Session["SP_Afterins"]);

// The POST sets no dataType, so jQuery infers one from the response type. Only the exact text 'OK'
// counts as success: preview is enabled and the bar completes into a success dialog. Confirming
// that dialog reloads the page, which drops datafromweb and every table.
WriteLiteral(@"""
                    }
                }



                $.ajax({
                    type: ""POST"",
                    url: urlinsert,
                    data: paramsinsert,
                }).done(function (data) {
                    if (data === ""OK"") {
                        ");

// Any other reply is shown as HTML inside a wide error dialog, and a failed request shows its
// responseText. Both re-enable the two buttons at once and again after confirmation. Further down,
// .close hides the preview box, the first visible text input gets focus at load, and unit is the
// noun used in every table caption. gen_DT deep-copies its input first, so its column and GENID
// work never touches the caller's rows.
WriteLiteral(@"

                        //$(""#btn_simpandatabaru"").attr(""disabled"", false);
                        $(""#btn_preview"").attr(""disabled"", false);
                        progress.progressTimer('complete', {
                            onFinish: function () {
                                swal(""Berhasil!"", ""Data telah di insert ke database transaksi!"", ""success"")
                                    .then((result) => {
                                        if (result.value) {
                                            location.reload();
                                        }
                                    });
                                $('#box_preview').removeClass('hidden');
                                $('.loading-progress2').addClass('hidden'),
                                    $('#prog_message2').addClass('hidden'),
                                    //$(""#btn_simpandatabaru"").attr(""disabled"", false),
                                    $(""#btn_preview"").attr(""disabled"", false);
                            }
                        })

                    }
                    else {
                        $(""#btn_simpandatabaru"").attr(""disabled"", false);
                        $(""#btn_preview"").attr(""disabled"", false);
                        progress.progressTimer('error', {
                            errorText: 'ERROR!',
                            onFinish: function () {
                                swal({
                                    title: ""Gagal..."",
                                    html: ""<small>"" + data +""</small>"",
                                    type: 'error',
                                    customClass: 'swal-wide',
                                    confirmButtonColor: '#3085d6',
                                    confirmButtonText: 'OK'
                                }).then((result) => {
                                    if (result.value) {
                                        $('.loading-progress2').addClass('hidden'),
                                            $('#prog_message2').addClass('hidden'),
                                            $(""#btn_simpandatabaru"").attr(""disabled"", false),
                                            $(""#btn_preview"").attr(""disabled"", false);;
                                    }
                                })
                            }
                        });
                    }
                }).error(function (data) {
                    $(""#btn_simpandatabaru"").attr(""disabled"", false);
                    $(""#btn_preview"").attr(""disabled"", false);
                    progress.progressTimer('error', {
                        errorText: 'ERROR!',
                        onFinish: function () {
                            swal({
                                title: data.responseText,
                                type: 'error',
                                confirmButtonColor: '#3085d6',
                                confirmButtonText: 'OK'
                            }).then((result) => {
                                if (result.value) {
                                    $('.loading-progress2').addClass('hidden'),
                                        $('#prog_message2').addClass('hidden'),
                                        $(""#btn_simpandatabaru"").attr(""disabled"", false),
                                        $(""#btn_preview"").attr(""disabled"", false);
                                }
                            })
                        }
                    });
                })
        })


        $("".close"").on('click', function () {
            $('#box_preview').addClass('hidden');
        });

        $(""input:text:visible:first"").focus();

        var unit = ""data"";

        function gen_DT(element, datasss) {
            var json = jQuery.extend(true, [], datasss);
            //var nested = check_if_nested(json);
            ////convert string ""[]"" khusus data dari integra master
            var DT_column = [];
            var keysnested = [];
            var newjson = [];
            if (""");

// Nested mode adds a leading details-button column and numbers the rows: each copied row gets
// GENID 1, 2, 3 and so on. Every non-null object value becomes child rows tagged with its parent's
// GENID (a plain object as one child, an array element by element), and its key is left out of the
// columns. Example: [{A:1,D:[{x:1},{x:2}]},{A:2,D:[]}] gives children
// [{x:1,GENID:1},{x:2,GENID:1}] and columns button, A and hidden GENID. The children are saved in
// localStorage under 'childtable_' plus the selector.
Write(Session["nested"]);

// Columns come from the first row's keys only. The details handler bound in GetData reads the
// hidden DTfield_GENID cell, keeps the stored children whose GENID loosely equals its text ('2' ==
// 2), and builds them with gen_DT_Childs, whose columns are the first child's keys minus GENID. No
// match writes a no-detail message instead. A non-array input reaches here as an empty array with
// properties and takes the single-record path. destroy:true lets a table be rebuilt, lengthMenu -1
// means all rows, and print shrinks fonts to 8/5/4 pt above 10 columns.
WriteLiteral(@""" === ""1"") {
                DT_column.push({
                    data: null,
                    defaultContent: '<button class=""btn btn-success btn-details"" type=""button"" ><i class=""fa fa-plus""></i></button>'
                });

                var parentjson = []
                var childjson = [];
                var id = 1;

                if (json.length > 0) {
                    for (var i = 0; i < json.length; i++) {
                        newjson.push(json[i]);
                        newjson[i][""GENID""] = id;
                        id++;
                    }

                    $.each(newjson, function (keys, values) {
                        $.each(values, function (key, value) {
                            if ((typeof value == 'object') && value !== null) {
                                if (value.length == undefined) {
                                    value[""GENID""] = values.GENID;
                                    childjson.push(value);
                                    keysnested.push(key);
                                }
                                else {
                                    $.each(value, function (k, v) {
                                        v[""GENID""] = values.GENID;
                                        childjson.push(v);
                                    })
                                    keysnested.push(key);
                                }
                            }
                        });
                    });
                    $.each(newjson[0], function (index, value) {
                        if ($.inArray(index, unique(keysnested)) != -1) {
                            console.log(index + "" is in array"");
                        } else {
                            if (index == ""GENID"") {
                                DT_column.push({
                                    data: ""GENID"",
                                    name: ""GENID"",
                                    title: ""GENID"",
                                    className: ""hidden DTfield_"" + index
                                });
                            }
                            else {
                                DT_column.push({
                                    data: index,
                                    name: index,
                                    title: index,
                                    className: ""DTfield_"" + index
                                });
                            }
                        }
                    });
                }
                else {
                    newjson = json;
                    newjson[""GENID""] = id;
                    var newjsonok = jQuery.extend(true, {}, newjson);
                    newjson = [];
                    newjson.push(newjsonok);
                    $.each(newjsonok, function (key, value) {
                        if (typeof value === 'object' || value === ""[]"") {
                            value[""GENID""] = newjsonok.GENID;
                            childjson.push(value);
                            keysnested.push(key);

                            }
                    });
                    $.each(newjsonok, function (index, value) {
                        if ($.inArray(index, unique(keysnested)) != -1) {
                            console.log(index + "" is in array"");
                        } else {
                            if (index == ""GENID"") {
                                DT_column.push({
                                    data: ""GENID"",
                                    name: ""GENID"",
                                    title: ""GENID"",
                                    className: ""hidden DTfield_"" + index
                                });
                            }
                            else {
                                DT_column.push({
                                    data: index,
                                    name: index,
                                    title: index,
                                    className: ""DTfield_"" + index
                                });
                            }
                        }
                    });
                }
                localStorage[""childtable_"" + element] = JSON.stringify(childjson);
            }
            else {
                newjson = json;
                $.each(newjson[0], function (index, value) {
                        DT_column.push({
                            data: index,
                            name: index,
                            title: index
                        });
                })
            }

            $(element).DataTable({
                data: newjson,
                dom: ""<'row'<'col-sm-6'B><'col-sm-6'f>>"" +
                ""<'row'<'col-sm-12'tr>>"" +
                ""<'row'<'col-sm-5'i><'col-sm-7'p>>"",
                paging: true,
                //scrollY: '100vh',
                scrollX: true,
                //scrollCollapse: true,
                //""iDisplayLength"": 200,
                //scroller: true,
                //select: true,
                //stateSave: true,
                autoWidth: false,
                destroy:true,
                buttons: [
                    {
                        extend: 'copy',
                        text: '<i class=""fa fa-files-o""></i>',
                        titleAttr: 'Salin'
                    },
                    {
                        extend: 'excel',
                        text: '<i class=""fa fa-file-excel-o""></i>',
                        titleAttr: 'Excel'
                    },
                    //{
                    //    extend: 'csv',
                    //    text: '<i class=""fa fa-file-text-o""></i>',
                    //    titleAttr: 'CSV'
                    //},
                    {
                        extend: 'pdf',
                        text: '<i class=""fa fa-file-pdf-o""></i>',
                        orientation: 'landscape',
                        pageSize: 'LEGAL',
                        download: 'open',
                        messageTop: 'PDF dari Hasil Print-Out dari App Integra 49 - TALTENO SISTEM.'
                    },
                    {
                        extend: 'print',
                        text: '<i class=""fa fa-print""></i>',
                        customize: function (win) {
                            if (DT_column.length > 10) {
                                var fontsizeT = '8pt !important';
                                var fontsizeH = '5pt !important';
                                var fontsize = '4pt !important';
                            }
                            else {
                                var fontsizeT = 'inherit';
                                var fontsizeH = 'inherit';
                                var fontsize = 'inherit';
                            }
                            $(win.document.body)
                                .css('background', 'transparent')
                                .prepend(
                                '<h5 class=""text-info"">Hasil Print-Out dari App Integra 49 - TALTENO SISTEM</h5>'
                                );

                            $(win.document.body).find('table')
                                .removeAttr('class').attr('class', '')
                                .addClass('table')
                                .css({
                                    'width': '100%',
                                    'font-size': fontsizeT,
                                    'word-wrap': 'break-word'
                                });
                            $(win.document.body).find('table thead tr th')
                                .css({
                                    'padding': '3px !important',
                                    'color': '#111 !important',
                                    'font-size': fontsizeH,
                                    'font-weight': 'bold !important',
                                    'border': '1px solid #111 !important'
                                });
                            $(win.document.body).find('table tbody tr td')
                                .css({
                                    'font-size': fontsize,
                                    'padding': '2px !important',
                                    'color': '#111 !important',
                                    'border': '1px solid #111111 !important'
                                });
                        }
                    },
                    //{
                    //    text: 'JSON',
                    //    action: function (e, dt, button, config) {
                    //        var datas = dt.buttons.exportData();
                    //        $.fn.dataTable.fileSave(
                    //            new Blob([JSON.stringify(datas)]),
                    //            'Export.json'
                    //        );
                    //    }
                    //},
                    'colvis'
                ],
                ""language"": {
                    ""sProcessing"": ""<span class='fa fa-spin fa-gear fa-2x'></span>"",
                    ""sLengthMenu"": ""&nbsp;&nbsp;Tampilkan _MENU_ "" + unit,
                    ""sZeroRecords"": ""Opps, Tidak ditemukan "" + unit + "" satupun yang sesuai dengan pencarian/filter kamu"",
                    ""sInfo"": ""Menampilkan _START_-_END_ dari _TOTAL_ "" + unit,
                    ""sInfoEmpty"": ""Menampilkan 0-0 dari 0 "" + unit,
                    ""sSearch"": ""Cari "" + unit + "": "",
                    ""sInfoFiltered"": ""(disaring dari _MAX_ "" + unit + "" keseluruhan)"",
                    ""oPaginate"": {
                        ""sFirst"": ""Awal"",
                        ""sPrevious"": '<i class=""fa fa-angle-left"">',
                        ""sNext"": '<i class=""fa fa-angle-right"">',
                        ""sLast"": ""Akhir""
                    },
                    buttons: {
                        colvis: 'Filter Kolom'
                    }
                },
                ""lengthMenu"": [[10, 50, 200, 1000, -1], ['10', '50', '200','1000','Semua']],
                columns: DT_column
            });
        }


        function gen_DT_Childs(element, json) {
            var DT_column = [];
            $.each(json[0], function (index, value) {
                if (index != ""GENID"") {
                    DT_column.push({
                        data: index,
                        name: index,
                        title: index
                    });
                }

            });

            //console.log(DT_column);
            $(element).DataTable({
                data: json,
                dom: ""<'row'<'col-sm-4'i><'col-sm-4'f><'col-sm-4'p>>"" +
                ""<'row'<'col-sm-12't>>"" ,
                paging: true,
                autoWidth:false,
                destroy: true,
                ""language"": {
                    ""sProcessing"": ""<span class='fa fa-spin fa-gear fa-2x'></span>"",
                    ""sLengthMenu"": ""&nbsp;&nbsp;Tampilkan _MENU_ "" + unit,
                    ""sZeroRecords"": ""Opps, Tidak ditemukan "" + unit + "" satupun yang sesuai dengan pencarian/filter kamu"",
                    ""sInfo"": ""Menampilkan _START_-_END_ dari _TOTAL_ "" + unit,
                    ""sInfoEmpty"": ""Menampilkan 0-0 dari 0 "" + unit +"" Detil"",
                    ""sSearch"": ""Cari "" + unit + "" Detil: "",
                    ""sInfoFiltered"": ""(disaring dari _MAX_ "" + unit + "" keseluruhan)"",
                    ""oPaginate"": {
                        ""sFirst"": ""Awal"",
                        ""sPrevious"": '<i class=""fa fa-angle-left"">',
                        ""sNext"": '<i class=""fa fa-angle-right"">',
                        ""sLast"": ""Akhir""
                    }
                },
                ""lengthMenu"": [[10, 50, 200, 1000, -1], ['10', '50', '200','1000','Semua']],
                columns: DT_column
            });
        }


        function nestedjsonintegra_fix(jsondataz) {
            var rootrem = [];///remove nama array pertama
            for (var key in jsondataz) {
                rootrem.push(jsondataz[key]);
                //console.log(jsondataz[key]);
            }
            ///convert string ""[]"" ke array (standar json dari integra master)
            //console.log(rootrem[0]);
            var bracketok = {};
            if (rootrem[0].length > 1) {
                var bracketok = rootrem[0];
            }
            else {
                var bracketok = rootrem;
            }

                //console.log(bracketok);

            var keyobject = """";
            $.each(bracketok, function (keys, values) {
                $.each(values, function (key, value) {
                    if (value == '[]') {
                        keyobject = key;
                    }
                });
            });
            if (keyobject != """") {
                var objIndex = bracketok.findIndex((obj => obj[keyobject] == ""[]""));
                bracketok[objIndex][keyobject] = [];
            }
            return bracketok;
        }


    })
</script>");

}
}
}
