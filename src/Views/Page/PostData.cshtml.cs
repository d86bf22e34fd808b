/*
 * Produces a page that pulls rows from a session-configured source URL, previews them in a
 * DataTable and posts them to a destination URL, with an XML download variant for one vendor
 * value. Execute writes the markup and one large inline script in document order, splicing session
 * values (vendor, endpoint URLs, table names) into the script text, so the browser chooses
 * branches by comparing those strings. In the browser, getpar fills the #params area of #formget,
 * the preview button validates that form and calls GetData, and GetData stores the fetched rows in
 * the shared datafromweb, datafromwebstring and data_slice variables. The send button then reads
 * that shared state and posts either one batch or up to 17 slices of 3,000 rows, each tied by
 * index to its own progress element.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    
    #line 1 "..\..\Views\Page\PostData.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    
    #line 2 "..\..\Views\Page\PostData.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    using System.Web.Routing;
    
    /// <summary>
    /// Razor view page with a dynamic model; everything it outputs comes from Execute, which writes
    /// static markup through WriteLiteral and session values through Write.
    /// </summary>
    public class _Page_Views_Page_PostData_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Page_PostData_cshtml()
        {
        }
        /// <summary>
        /// Typed access to the running application object: Context.ApplicationInstance is cast to
        /// global_asax, so an application object of another type raises InvalidCastException when
        /// this getter is read.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the response top to bottom: styles, the parameter form, the hidden edit form, the
        /// action row, the preview panel with its 17 queue progress slots, then the scripts. The
        /// main script finds elements by the ids and classes written before it, so renaming an id
        /// here breaks the matching lookup inside $(document).ready.
        /// </summary>
        public override void Execute()
        {
// Styles for the preview table: details-control cells show the open icon, and once the click
// handler in gen_DT adds the shown class to a row the close icon replaces it. The trdetil rules
// style nested detail tables.
WriteLiteral("<style>\r\n    .trdetil td {\r\n        background: #fffcdd !important;\r\n    }\r\n\r\n    " +
".trdetil thead tr th {\r\n        background-color: #272C33 !important;\r\n    }\r\n\r\n  " +
"  .trdetil tbody tr td {\r\n        background-color: #fff !important;\r\n    }\r\n\r\n   " +
" .table {\r\n        background-color: #fff !important;\r\n    }\r\n\r\n    td.details-contr" +
"ol {\r\n        background: url(\'Content/images/details_open.png\') no-repeat center ce" +
"nter;\r\n        cursor: pointer;\r\n    }\r\n\r\n    tr.shown td.details-control {\r\n     " +
"   background: url(\'Content/images/details_close.png\') no-repeat center center;\r\n    " +
"}\r\n</style>\r\n\r\n<!-- /.row -->\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

// Full-width column holding the parameter form, the hidden edit form and the action row.
WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"white-box\"");

WriteLiteral(">\r\n            ");

WriteLiteral("\r\n            ");

WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"form-body m-t-20 m-b-20\"");

// #formget is the only form whose fields reach the source request: GetData serializes it into the
// query string, and getpar fills its #params div with the parameter inputs.
WriteLiteral(">\r\n                <form");

WriteLiteral(" data-toggle=\"validator\"");

WriteLiteral(" class=\"form-horizontal m-b-40\"");

WriteLiteral(" id=\"formget\"");

WriteLiteral(" enctype=\"multipart/form-data\"");

WriteLiteral(" method=\"post\"");

WriteLiteral(" accept-charset=\"utf-8\"");

WriteLiteral(">\r\n                    <div");

// Starts hidden; getpar removes the hidden class after injecting its inputs, even when the
// parameter list comes back empty and nothing is injected.
WriteLiteral(" id=\"params\"");

WriteLiteral(" class=\"hidden\"");

WriteLiteral("></div>\r\n                </form>\r\n\r\n                <form");

// #form_modal2 carries the hidden class on the form itself, so none of its fields show. Of its
// inputs the send handler reads only edit_KET, sent as ket, and edit_TABEL. Because it also has
// data-toggle=validator, getpar re-runs the validator on this form as well as on #formget.
WriteLiteral(" data-toggle=\"validator\"");

WriteLiteral(" class=\"form-horizontal hidden\"");

WriteLiteral(" id=\"form_modal2\"");

WriteLiteral(" enctype=\"multipart/form-data\"");

WriteLiteral(" method=\"post\"");

WriteLiteral(" accept-charset=\"utf-8\"");

WriteLiteral(">\r\n                    <input");

// Hidden ID field with no name attribute, so it would be left out if its form were serialized.
WriteLiteral(" id=\"edit_ID\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control hidden\"");

WriteLiteral(">\r\n\r\n\r\n                    <div");

WriteLiteral(" class=\"form-group row hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\" col-sm-2 col-form-label \"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Data Sumber</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-10\"");

WriteLiteral(">\r\n                            <input");

// Typed url and required, so the Bootstrap validator shows the data-error text in the following
// help-block when the value is empty or not a valid URL.
WriteLiteral(" name=\"URLWEB\"");

WriteLiteral(" id=\"edit_URLWEB\"");

WriteLiteral(" placeholder=\"Isi Url Web yang berisi data Json\"");

WriteLiteral(" type=\"url\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" required");

WriteLiteral(" data-error=\"Format Url Tidak valid!\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"help-block with-errors\"");

WriteLiteral("></div>\r\n                        </div>\r\n                    </div>\r\n\r\n  " +
"                  <div");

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

// Both radios share the name radio, so at most one of Baru and Update is checked; Baru starts
// checked.
WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"radio\"");

WriteLiteral(" id=\"radio4\"");

WriteLiteral(" value=\"baru\"");

WriteLiteral(" checked>\r\n                                <label");

WriteLiteral(" data-toggle=\"tooltip\"");

WriteLiteral(" data-placement=\"bottom\"");

WriteLiteral(" title=\"Drop,Create,Insert\"");

WriteLiteral(" for=\"radio4\"");

WriteLiteral("> Baru </label>\r\n                            </div>&nbsp;&nbsp;\r\n                   " +
"         <div");

// Wrapper for the Update radio; it starts hidden, so only Baru can be picked unless that class is
// removed.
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

WriteLiteral("> Update </label>\r\n                            </div>\r\n                   " +
"     </div>\r\n                    </div>\r\n\r\n\r\n\r\n                    <div");

WriteLiteral(" class=\"form-group row hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\" col-sm-2 col-form-label\"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Destinasi Tabel</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-1 divedit_TABEL\"");

WriteLiteral(">\r\n                            <input");

// The fixed REQ_ prefix is disabled, and disabled controls are left out of form serialization, so
// it is display only.
WriteLiteral(" value=\"REQ_\"");

WriteLiteral(" disabled");

WriteLiteral(" id=\"edit_PREFIX\"");

WriteLiteral(" placeholder=\"BA_\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"col-sm-9 divedit_TABEL\"");

WriteLiteral(">\r\n                            <input");

// This text input and the select below both use the name TABEL; their containers divedit_TABEL and
// divedit_TABEL_update (hidden) decide which one is shown.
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

// Select alternative for TABEL, styled as a select2 control; it starts hidden and written with no
// options.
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

WriteLiteral("></div>\r\n                        </div>\r\n                    </div>\r\n\r\n     " +
"               <div");

// Group for the comparison ID columns, a multiple select named TABEL_FIELD; hidden by default and
// marked required like the other fields of this form.
WriteLiteral(" class=\"form-group row divedit_TABEL_field hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\" col-sm-2 col-form-label\"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Kolom ID</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-10 \"");

WriteLiteral(">\r\n                            <select");

WriteLiteral(" name=\"TABEL_FIELD\"");

WriteLiteral(" id=\"edit_TABEL_field\"");

WriteLiteral(" class=\"select2 m-b-10 select2-multiple\"");

WriteLiteral(" multiple=\"multiple\"");

WriteLiteral(" data-placeholder=\"Kolom ID Pembanding\"");

WriteLiteral(" required");

WriteLiteral(" data-error=\"Mohon isi atau pilih field ini\"");

WriteLiteral("></select>\r\n                            <div");

WriteLiteral(" class=\"help-block with-errors\"");

WriteLiteral("></div>\r\n                        </div>\r\n\r\n                    </div>\r\n\r\n  " +
"                  <div");

WriteLiteral(" class=\"form-group row hidden\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"col-sm-2 col-form-label\"");

WriteLiteral(" style=\"padding-top:7px;\"");

WriteLiteral(">Catatan</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-10\"");

WriteLiteral(">\r\n                            <textarea");

// The note typed here is read when sending and passed as ket to the destination post, each slice
// post and the local history post.
WriteLiteral(" name=\"KET\"");

WriteLiteral(" id=\"edit_KET\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></textarea>\r\n                            <div");

WriteLiteral(" class=\"help-block with-errors\"");

WriteLiteral("></div>\r\n                        </div>\r\n                    </div>\r\n            " +
"    </form>\r\n\r\n                <div");

WriteLiteral(" class=\"form-actions\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                        <div");

// Preview button: its click handler validates #formget and, if valid, clears DT_Table and runs
// GetData. GetData disables it while fetching and re-enables it when the fetch ends; the send
// handler disables it again while posting.
WriteLiteral(" class=\"col-md-4 btn_preview_post\"");

WriteLiteral(">\r\n                            <button");

WriteLiteral(" style=\"margin-right: 10px;\"");

WriteLiteral(" id=\"btn_preview\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-gradient-biru waves-effect waves-light\"");

WriteLiteral(" data-dismiss=\"modal\"");

WriteLiteral("><span><i");

WriteLiteral(" class=\"fa fa-eye\"");

WriteLiteral("></i> Lihat Data yang akan dikirim</span></button>\r\n                        </div" +
">\r\n                        <div");

WriteLiteral(" class=\"col-md-6 p-t-20\"");

WriteLiteral(">\r\n                            <div");

// Progress bar and wait message for the fetch; GetData attaches a progressTimer to
// .loading-progress and unhides #prog_message until the rows arrive or an error is shown.
WriteLiteral(" class=\"loading-progress\"");

WriteLiteral("></div>\r\n                            <small");

WriteLiteral(" class=\"pull-right hidden\"");

WriteLiteral(" id=\"prog_message\"");

// The sourceapp span is an empty placeholder inside the wait message.
WriteLiteral(">mengambil data dari database transaksional <span");

WriteLiteral(" class=\"sourceapp\"");

WriteLiteral("></span>...mohon tunggu</small>\r\n                        </div>\r\n            " +
"            <img");

// Decorative image whose src the script replaces when the vendor value is sirup or sirupv2; hidden
// on extra-small screens.
WriteLiteral(" class=\"postdatabg hidden-xs\"");

WriteLiteral(" src=\"../../Content/images/getdata.gif\"");

WriteLiteral(" />\r\n                    </div>\r\n                </div>\r\n\r\n            </div>\r\n" +
"\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<!-- .row -->\r\n<div");

// Preview panel, hidden until GetData's progress timer finishes; GetData hides it again at the
// start of each fetch.
WriteLiteral(" id=\"box_preview\"");

WriteLiteral(" class=\"row hidden\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-md-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"white-box\"");

WriteLiteral(">\r\n                <!-- Tabstyle start -->\r\n                <section>\r\n   " +
"                 <div");

WriteLiteral(" class=\"sttabs tabs-style-bar\"");

WriteLiteral(">\r\n                        <nav>\r\n                            <ul");

// Tab bar driven by CBPFWTabs; only the Data Keseluruhan tab is written, and the one-time click
// handler added in GetData targets tab links whose section is not section-bar-1.
WriteLiteral(" id=\"tabUL\"");

WriteLiteral(">\r\n                                <li><a");

WriteLiteral(" href=\"#section-bar-1\"");

WriteLiteral(" class=\"sticon ti-eye\"");

WriteLiteral("><span");

WriteLiteral(" style=\"font-size:10px;\"");

WriteLiteral(">Data Keseluruhan</span></a></li>\r\n                                ");

WriteLiteral("\r\n                            </ul>\r\n                      " +
"  </nav>\r\n                        <div");

WriteLiteral(" class=\"content-wrap\"");

WriteLiteral(">\r\n                            <section");

WriteLiteral(" style=\"padding:10px;\"");

WriteLiteral(" id=\"section-bar-1\"");

WriteLiteral(">\r\n                                <h3");

WriteLiteral(" class=\"box-title m-b-0\"");

WriteLiteral(">Preview Data Transaksional</h3>\r\n                                <p>Menampilkan k" +
"eseluruhan data Dari Database Transaksional</p>\r\n                                <hr" +
" />\r\n                                <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                                    <table");

// Target of gen_DT and DT_destroy; DataTables builds the header and body from the column list, so
// the element starts empty.
WriteLiteral(" id=\"DT_Table\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" class=\"table table-bordered DTTable color-table info-table\"");

WriteLiteral("></table>\r\n                                </div>\r\n                          " +
"  </section>\r\n                            <p");

// Unhidden with a notice only when GetData splits the rows into slices of 3,000.
WriteLiteral(" id=\"queue_info\"");

WriteLiteral(" class=\"hidden text-primary\"");

WriteLiteral("></p>\r\n                            <div");

// Container that the ConPADCRB check empties, which removes both the send button and the download
// link.
WriteLiteral(" class=\"col-md-4 btn_simpandatabaru_post\"");

WriteLiteral(">\r\n                                <button");

// Sends the previewed rows to the destination; hidden with d-none when the vendor value is sirup,
// where the XML download link is shown instead.
WriteLiteral(" id=\"btn_simpandatabaru\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-gradient-pink waves-effect waves-light\"");

WriteLiteral("><span><i");

WriteLiteral(" class=\"zmdi zmdi-hc-fw fa-fw ti-share\"");

WriteLiteral("></i> Kirim Ke Integra Master</span></button>\r\n\r\n                                <a");

// Download link: its href is # until clicked, when the handler builds the XML, wraps it in a Blob
// object URL and sets href before the browser follows the link, so the file is saved under the
// name in the download attribute. Hidden unless the vendor value is sirup.
WriteLiteral(" id=\"btn_simpandatasirup\"");

WriteLiteral(" download=\"Integra2Sirup.xml\"");

WriteLiteral(" target=\"_blank\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" class=\"btn btn-gradient-pink waves-effect waves-light btn-sirup d-none\"");

WriteLiteral("><span><i");

WriteLiteral(" class=\"zmdi zmdi-hc-fw fa-fw ti-share\"");

WriteLiteral("></i> Unduh data untuk App Sirup</span></a>\r\n\r\n                            </div>" +
"\r\n                            <p");

// Hidden paragraph beside the send controls, written empty.
WriteLiteral(" id=\"servercheck\"");

WriteLiteral(" class=\"hidden col-md-4 \"");

WriteLiteral("></p>\r\n                            <div");

WriteLiteral(" class=\"col-md-8 p-t-10\"");

WriteLiteral(">\r\n                                <div");

// Progress bar and message for the single-request send path, used when data_slice is empty.
WriteLiteral(" class=\"loading-progress2\"");

WriteLiteral("></div>\r\n                                <small");

WriteLiteral(" id=\"prog_message2\"");

WriteLiteral("></small>\r\n                            \r\n                                <small");

// Slot pairs for chunked sending: slice i of data_slice drives .loading-progress-queue followed by
// i and #prog_message-queue followed by i. Slots 0 to 10 are written one by one here and 11 to 16
// by the loop below, one slot for each of the 17 possible slices.
WriteLiteral(" id=\"prog_message-queue0\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue0\"");

WriteLiteral("></div>\r\n                                \r\n                                <small");

WriteLiteral(" id=\"prog_message-queue1\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue1\"");

WriteLiteral("></div>\r\n                                \r\n                                <small");

WriteLiteral(" id=\"prog_message-queue2\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue2\"");

WriteLiteral("></div>\r\n                                \r\n                                <small");

WriteLiteral(" id=\"prog_message-queue3\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue3\"");

WriteLiteral("></div>\r\n                                \r\n                                <small");

WriteLiteral(" id=\"prog_message-queue4\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue4\"");

WriteLiteral("></div>\r\n                                \r\n                                <small");

WriteLiteral(" id=\"prog_message-queue5\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue5\"");

WriteLiteral("></div>\r\n                                \r\n                                <small");

WriteLiteral(" id=\"prog_message-queue6\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue6\"");

WriteLiteral("></div>\r\n                                \r\n                                <small");

WriteLiteral(" id=\"prog_message-queue7\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue7\"");

WriteLiteral("></div>\r\n                                \r\n                                <small");

WriteLiteral(" id=\"prog_message-queue8\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue8\"");

WriteLiteral("></div>\r\n\r\n                                <small");

WriteLiteral(" id=\"prog_message-queue9\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue9\"");

WriteLiteral("></div>\r\n\r\n                                <small");

WriteLiteral(" id=\"prog_message-queue10\"");

WriteLiteral("></small>\r\n                                <div");

WriteLiteral(" class=\"loading-progress-queue10\"");

WriteLiteral("></div>\r\n");

////bagian 11-16 (data sampai 50.000 baris dibagi per 3.000)
for (int queue = 11; queue <= 16; queue++)
{
    // Each pass writes the same small and div pair as the literal slots; for queue = 11 the ids
    // become prog_message-queue11 and loading-progress-queue11. The loop stops at 16 because
    // data_slice never goes past index 16, the rows from 48,000 to 50,000.
    WriteLiteral("                                <small id=\"prog_message-queue" + queue + "\"></small>\r\n                                <div class=\"loading-progress-queue" + queue + "\"></div>\r\n");
}

WriteLiteral("                                \r\n                            </div>\r\n" +
"\r\n                            <div");

// Server list area under the progress slots; the ul carries a foreach:servers data-bind and is
// written with no items.
WriteLiteral(" class=\"col-md-12 p-t-10 cekserver\"");

WriteLiteral(">\r\n                                <ul");

WriteLiteral(" class=\"listserver\"");

WriteLiteral(" data-bind=\"foreach:servers\"");

WriteLiteral(">\r\n                                    ");

WriteLiteral("\r\n                                </ul" +
">\r\n                            </div>\r\n                        </div>\r\n             " +
"           <!-- /content -->\r\n                    </div>\r\n                    <!-- /tabs " +
"-->\r\n                </section>\r\n                <!-- Tabstyle start -->\r\n          " +
"  </div>\r\n        </div>\r\n    </div>\r\n\r\n</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    (function () {\r\n        [].slice.call(document.querySelectorAll(\'.sttabs\'" +
")).forEach(function (el) {\r\n            new CBPFWTabs(el);\r\n        });\r\n    })();\r\n</" +
"script>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// A global request queue set through $.ajaxSetup: beforeSend passes any request without queue:true
// straight through, pushes queued ones onto que, and returns false, cancelling that send, if
// another entry is already ahead of it in que. complete runs after every request, queued or not,
// shifts the head off que and re-issues the new head with only its url and success; that copy has
// no queue flag, so it passes beforeSend directly and its own complete shifts que again.
WriteLiteral(">\r\n    authtoken();\r\n    //authpage();\r\n\r\n" +
"    $.ajaxQueue = [];\r\n" +
"    var que = $.ajaxQueue;\r\n\r\n" +
"    $.ajaxSetup({\r\n" +
"        beforeSend: function () {\r\n" +
"            if (this.queue) {\r\n" +
"                que.push(this);\r\n" +
"            }\r\n" +
"            else {\r\n" +
"                return true;\r\n" +
"            }\r\n" +
"            if (que.length > 1) {\r\n" +
"                return false;\r\n" +
"            }\r\n" +
"        },\r\n" +
"        complete: function () {\r\n" +
"            que.shift();\r\n" +
"            var newReq = que[0];\r\n" +
"            if (newReq) {\r\n" +
"                // setup object creation should be automated\r\n" +
"                // and include all properties in queued AJAX request\r\n" +
"                // this version is just a demonstration.\r\n" +
"                var setup = {\r\n" +
"                    url: newReq.url,\r\n" +
"                    success: newReq.success\r\n" +
"                };\r\n" +
"                $.ajax(setup);\r\n" +
"            }\r\n" +
"        }\r\n" +
"    });\r\n\r\n" +
"    $(document).ready(function () {\r\n\r\n" +
"        function escapeHtml(value) {\r\n" +
"            return String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/\"/g, '&quot;').replace(/'/g, '&#39;');\r\n" +
"        }\r\n\r\n" +
"        function getpar() {\r\n" +
"            //KONDISI SIRUP V2\r\n" +
"            if (\"");

            
            #line 315 "..\..\Views\Page\PostData.cshtml"
               // The vendor session value goes through Write, which HTML-encodes it, and lands
               // inside a JavaScript string literal; the same pattern repeats for every session
               // value below. A missing entry renders as an empty string and matches none of the
               // vendor branches.
               Write(Session["vendor"]);

            
            #line default
            #line hidden
// For sirupv2 the parameter block is fixed: a required KDTAHAP select with 1 (RKA, the default)
// and 2 (APBD). The datepicker call finds no .datepicker-autoclose input here, because the date
// row is added later by the KDTAHAP change handler. Re-running the validator on every validator
// form makes it cover the inputs that now exist.
WriteLiteral("\" == \"sirupv2\") {\r\n" +
"                var html = \"\";\r\n" +
"                /////JDATA /////KDTAHAP\r\n" +
"                html +=\r\n" +
"                    `<div class=\"form-group row\">\r\n" +
"                             <label class=\"col-sm-2 col-form-label\" style=\"padding-top:7px;\">Jenis Data</label>\r\n" +
"                            <div class=\"col-sm-10\">\r\n" +
"                                <select class=\"custom-select col-12\" required=\"required\" name=\"KDTAHAP\" id=\"edit_KDTAHAP\" placeholder=\"Isi parameter Jenis Data\">\r\n" +
"                                    <option selected value=\"1\">RKA</option>\r\n" +
"                                    <option value=\"2\">APBD</option>\r\n" +
"                                </select>\r\n" +
"                                <div class=\"help-block with-errors\"></div>\r\n" +
"                             </div>\r\n\r\n\r\n" +
"                        </div>`;\r\n\r\n" +
"                /////NOMOR KIRIM  /////TGLKIRIM\r\n" +
"                //html +=\r\n" +
"                //    `<div class=\"form-group row\">\r\n" +
"                //        <label class=\"col-sm-2 col-form-label\" style=\"padding-top:7px;\">Nomor Kirim</label>\r\n" +
"                //        <div class=\"col-sm-4\">\r\n" +
"                //            <input id=\"edit_NOKIRIM\" placeholder=\"Isi parameter Nomor Kirim\" type=\"text\" class=\"form-control\" required=\"required\" data-error=\"Mohon isi field ini\">\r\n" +
"                //            <div class=\"help-block with-errors\"></div>\r\n" +
"                //        </div>\r\n\r\n" +
"                //        <label class=\"col-sm-2 col-form-label parlabel\" style=\"padding-top:7px;\">Tanggal Kirim</label>\r\n" +
"                //        <div class=\"col-sm-4 example\">\r\n" +
"                //            <div class=\"input-group\">\r\n" +
"                //                <input required=\"required\" id=\"edit_TGLKIRIM\" placeholder=\"Isi parameter Tanggal Kirim\" type=\"text\" class=\"form-control datepicker-autoclose\" data-error=\"Mohon isi field ini\">\r\n" +
"                //                <span class=\"input-group-addon\"><i class=\"icon-calender\"></i></span>\r\n" +
"                //            </div>\r\n" +
"                //            <div class=\"help-block with-errors\"></div>\r\n" +
"                //        </div>\r\n" +
"                //    </div>`;\r\n\r\n" +
"                $('#params').empty().append(html);\r\n" +
"                $('#params').find('.datepicker-autoclose').datepicker({\r\n" +
"                    autoclose: true,\r\n" +
"                    format: 'yyyy-mm-dd',\r\n" +
"                    todayHighlight: true\r\n" +
"                });\r\n" +
"                $('#params').removeClass('hidden');\r\n" +
"                $('form[data-toggle=\"validator\"]').each(function () {\r\n" +
"                    var $form = $(this);\r\n" +
"                    $.fn.validator.call($form, $form.data());\r\n" +
"                });\r\n\r\n\r\n" +
"            }\r\n" +
"            else {\r\n" +
"                $.ajax({\r\n" +
"                type: \"GET\",\r\n" +
"                url: \"");

            
            #line 384 "..\..\Views\Page\PostData.cshtml"
                 // getsppar holds a URL whose query pairs are separated by commas; the browser
                 // swaps every comma for & and appends the t cookie. Example: a value ending in
                 // ?a=1,b=2 becomes ?a=1&b=2&t= followed by the cookie value.
                 Write(Session["getsppar"]);

            
            #line default
            #line hidden
// The response text is parsed as a JSON array of objects with NAMA and TYPE. Each entry becomes a
// required input whose name is NAMA and whose id is edit_ plus NAMA, escaped since it lands in
// attributes and labels, so #formget serialization sends NAMA=value pairs to the source. TYPE
// datetime adds an Indonesian yyyy-mm-dd datepicker set to today. A failed request shows its
// response text in an error dialog.
WriteLiteral("\".replace(/,/g, \"&\") + \"&t=\" + $.cookie('t')\r\n" +
"            }).success(function (res) {\r\n" +
"                var data = $.parseJSON(res);\r\n" +
"                var html = \"\";\r\n" +
"                for (var i = 0; i < data.length; i++) {\r\n" +
"                        if (data[i].TYPE == \"datetime\") {\r\n" +
"                            html += `<div class=\"form-group row\">\r\n" +
"                                    <label class=\"col-sm-2 col-form-label parlabel\" style=\"padding-top:7px;\">` + escapeHtml(data[i].NAMA) + `</label>\\n\\\r\n" +
"                                    <div class=\"col-sm-10 example\">\r\n" +
"                                          <div class=\"input-group\">\r\n" +
"                                                <input required=\"required\" name=\"` + escapeHtml(data[i].NAMA) + `\" id=\"edit_` + escapeHtml(data[i].NAMA) + `\" placeholder=\"Isi parameter ` + escapeHtml(data[i].NAMA) + `\" type=\"text\" class=\"form-control datepicker-autoclose\" data-error=\"Mohon isi field ini\">\r\n" +
"                                                <span class=\"input-group-addon\"><i class=\"icon-calender\"></i></span>\r\n" +
"                                            </div>\r\n" +
"                                            <div class=\"help-block with-errors\"></div>\r\n" +
"                                     </div>\r\n" +
"                                </div>`;\r\n" +
"                        }\r\n" +
"                        else {\r\n" +
"                            html +=\r\n" +
"                                '<div class=\"form-group row\">\\n\\\r\n" +
"                             <label class=\"col-sm-2 col-form-label\" style=\"padding-top:7px;\">'+ escapeHtml(data[i].NAMA) + '</label>\\n\\\r\n" +
"                            <div class=\"col-sm-10\">\\n\\\r\n" +
"                                 <input name=\"' + escapeHtml(data[i].NAMA) + '\" id=\"edit_' + escapeHtml(data[i].NAMA) + '\" placeholder=\"Isi parameter ' + escapeHtml(data[i].NAMA) + '\" type=\"text\" class=\"form-control\" required=\"required\" data-error=\"Mohon isi field ini\">\\n\\\r\n" +
"                                    <div class=\"help-block with-errors\"></div>\\n\\\r\n" +
"                             </div>\\n\\\r\n" +
"                        </div>';\r\n" +
"                        }\r\n" +
"                    }\r\n\r\n" +
"                $('#params').empty().append(html);\r\n" +
"                $('#params').find('.datepicker-autoclose').datepicker({\r\n" +
"                    autoclose: true,\r\n" +
"                    format: 'yyyy-mm-dd',\r\n" +
"                    todayHighlight: true,\r\n" +
"                    language:\"id\",\r\n" +
"                }).datepicker(\"setDate\", 'now');\r\n" +
"                $('#params').removeClass('hidden');\r\n" +
"                $('form[data-toggle=\"validator\"]').each(function () {\r\n" +
"                    var $form = $(this);\r\n" +
"                    $.fn.validator.call($form, $form.data());\r\n" +
"                });\r\n\r\n\r\n\r\n" +
"                }).error(function (res) {\r\n" +
"                    swal({ title: res.responseText, type: 'error', confirmButtonColor: '#3085d6', confirmButtonText: 'OK' });\r\n" +
"                    })\r\n" +
"            }\r\n\r\n" +
"        }\r\n\r\n" +
"        getpar();\r\n\r\n" +
"        if (getParByName('con') == \"ConPADCRB\") {\r\n" +
"            $('#btn_preview span').html('<span><i class=\"fa fa-eye\"></i> Lihat Data yang sudah terkirim</span>');\r\n" +
"            $('.btn_simpandatabaru_post').empty();\r\n" +
"        }\r\n" +
"        //KONDISI SIRUP V2 saat pilih jdata\r\n" +
"        if (\"");

            
            #line 481 "..\..\Views\Page\PostData.cshtml"
           Write(Session["vendor"]);

            
            #line default
            #line hidden
// For sirupv2, choosing 2 in KDTAHAP inserts a row with NOPERDA and a TGLPERDA datepicker right
// after the select's form-group, two parents up; any other value removes that row. change fires
// only when the value changes, so reselecting 2 does not add a second row. The send handler later
// reads these two fields.
WriteLiteral("\" == \"sirupv2\") {\r\n" +
"            $('#edit_KDTAHAP').change(function () {\r\n" +
"                if ($(this).val() == \"2\") {\r\n" +
"                    //alert (\" OK\");\r\n" +
"                    /////NOMOR KIRIM  /////TGLKIRIM\r\n" +
"                    var html =\r\n" +
"                        `<div class=\"form-group row rowparapbdsirupv2\">\r\n" +
"                            <label class=\"col-sm-2 col-form-label\" style=\"padding-top:7px;\">Nomor Perda</label>\r\n" +
"                            <div class=\"col-sm-4\">\r\n" +
"                                <input id=\"edit_NOPERDA\" placeholder=\"Isi parameter Nomor Perda\" type=\"text\" class=\"form-control\" required=\"required\" data-error=\"Mohon isi field ini\">\r\n" +
"                                <div class=\"help-block with-errors\"></div>\r\n" +
"                            </div>\r\n\r\n" +
"                            <label class=\"col-sm-2 col-form-label parlabel\" style=\"padding-top:7px;\">Tanggal Perda</label>\r\n" +
"                            <div class=\"col-sm-4 example\">\r\n" +
"                                <div class=\"input-group\">\r\n" +
"                                    <input required=\"required\" id=\"edit_TGLPERDA\" placeholder=\"Isi parameter Tanggal Perda\" type=\"text\" class=\"form-control datepicker-autoclose\" data-error=\"Mohon isi field ini\">\r\n" +
"                                    <span class=\"input-group-addon\"><i class=\"icon-calender\"></i></span>\r\n" +
"                                </div>\r\n" +
"                                <div class=\"help-block with-errors\"></div>\r\n" +
"                            </div>\r\n" +
"                        </div>`;\r\n" +
"                    $(this).parent().parent().after(html);\r\n" +
"                    $('.rowparapbdsirupv2').find('.datepicker-autoclose').datepicker({\r\n" +
"                        autoclose: true,\r\n" +
"                        format: 'yyyy-mm-dd',\r\n" +
"                        todayHighlight: true\r\n" +
"                    });\r\n" +
"                }\r\n" +
"                else {\r\n" +
"                    $('.rowparapbdsirupv2').remove();\r\n" +
"                }\r\n" +
"            })\r\n" +
"        }\r\n\r\n\r\n" +
"        var urldata = \"");

            
            #line 516 "..\..\Views\Page\PostData.cshtml"
           // getdata_url gets the same comma-to-& rewrite and t cookie as getsppar; proxy is an
           // empty prefix, so finalURL equals urldata.
           Write(Session["getdata_url"]);

            
            #line default
            #line hidden
// datafromweb (parsed rows) and datafromwebstring (their JSON text) are shared by GetData and the
// send handler; both stay undefined until a preview succeeds.
WriteLiteral("\".replace(/,/g, \"&\")+\"&t=\" + $.cookie('t');\r\n" +
"        var proxy = '';\r\n" +
"        var finalURL = proxy + urldata;\r\n\r\n" +
"        var datafromweb;///GLOBAL JSON DATA VARIABLE\r\n" +
"        var datafromwebstring;\r\n\r\n" +
"        /////SIRUP\r\n" +
"        if (\"");

            
            #line 523 "..\..\Views\Page\PostData.cshtml"
       Write(Session["vendor"]);

            
            #line default
            #line hidden
// Vendor sirup shows the XML download link, hides the send button and swaps the banner image;
// sirupv2 only swaps the image; any other value shows the send button and hides the link.
WriteLiteral("\" == \"sirup\") {\r\n" +
"                    $('#btn_simpandatasirup').removeClass('d-none');\r\n" +
"                    $('#btn_simpandatabaru').addClass('d-none');\r\n" +
"                    $('.postdatabg').attr('src', 'http://assets.example/UserContent/LogoApp/integra_sipkd-sirup.gif');\r\n" +
"        }\r\n" +
"        else if (\"");

            
            #line 526 "..\..\Views\Page\PostData.cshtml"
            Write(Session["vendor"]);

            
            #line default
            #line hidden
// data_slice is reset on each successful preview: it stays empty below 3,000 rows and above
// 50,000, otherwise it holds 17 slices. The send handler posts one request per non-empty slice
// when it has entries, and a single request otherwise.
WriteLiteral("\" == \"sirupv2\") {\r\n" +
"                    $('.postdatabg').attr('src', 'http://assets.example/UserContent/LogoApp/integra_sipkd-sirup.gif');\r\n" +
"                }\r\n" +
"                else {\r\n" +
"                    $('#btn_simpandatasirup').addClass('d-none');\r\n" +
"                    $('#btn_simpandatabaru').removeClass('d-none');\r\n" +
"        }\r\n\r\n\r\n" +
"        var data_slice = [];////untuk nampung antrian data besar\r\n\r\n" +
"        function GetData() {\r\n\r\n" +
"            $('#tabUL').parent().addClass('hidden');\r\n" +
"            $('#box_preview').addClass('hidden');\r\n" +
"            $('.loading-progress').removeClass('hidden');\r\n" +
"            $('#prog_message').removeClass('hidden');\r\n" +
"            $(\"#btn_preview\").attr(\"disabled\", true);\r\n\r\n" +
"            var progress = $(\".loading-progress\").progressTimer({\r\n" +
"                timeLimit: 100,\r\n" +
"                onFinish: function () {\r\n" +
"                    $('#box_preview').removeClass('hidden'),\r\n" +
"                        $('html, body').animate({\r\n" +
"                            scrollTop: $(\"#box_preview\").offset().top - 60\r\n" +
"                        }, 700),\r\n" +
"                        $('.loading-progress').addClass('hidden'),\r\n" +
"                        $('#prog_message,#prog_message_BI').addClass('hidden');\r\n" +
"                    $(document).find('.dataTables_scrollHeadInner').find('thead th:eq(0)').click();\r\n" +
"                    setTimeout(function () {\r\n" +
"                        $(document).find('.dataTables_scrollHeadInner').find('thead th:eq(0)').click();\r\n" +
"                    }, 100)\r\n" +
"                    $(document).find('.sttabs nav ul li a').one('click', function () {\r\n" +
"                        var id = $(this).attr('href');\r\n" +
"                        var head = $(document).find(id).not('#section-bar-1')\r\n" +
"                            .find('.dataTables_scrollHeadInner')\r\n" +
"                            .find('thead th:eq(0)');\r\n" +
"                        setTimeout(function () {\r\n" +
"                            head.click();\r\n" +
"                        }, 60)\r\n" +
"                        setTimeout(function () {\r\n" +
"                            head.click();\r\n" +
"                        }, 100)\r\n" +
"                    })\r\n" +
"                }\r\n" +
"            });\r\n\r\n" +
"            var form = $('#formget');\r\n" +
"                var parameter = form.serialize();\r\n" +
"                $.ajax({\r\n" +
"                    type: \"GET\",\r\n" +
"                    url: finalURL,\r\n" +
"                    dataType: 'json',\r\n" +
"                    //async: false,\r\n" +
"                    data: parameter\r\n" +
"                }).done(function (data) {\r\n" +
"                    if (data[0]) {\r\n" +
"                        //$(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                        progress.progressTimer('complete',{\r\n" +
"                            onFinish: function () {\r\n" +
"                                var data2 = JSON.stringify(data).replace(/'/g, '').replace(/\\s\\s+/g, ' ');\r\n" +
"                                //console.log(data.length);\r\n\r\n" +
"                                data_slice = [];\r\n" +
"                                if (data.length >= 3000 && data.length <= 50000) {\r\n" +
"                                    data_slice[0] = data.slice(0, 3000);\r\n" +
"                                    data_slice[1] = data.slice(3000, 6000);\r\n" +
"                                    data_slice[2] = data.slice(6000, 9000);\r\n" +
"                                    data_slice[3] = data.slice(9000, 12000);\r\n" +
"                                    data_slice[4] = data.slice(12000, 15000);\r\n" +
"                                    data_slice[5] = data.slice(15000, 18000);\r\n" +
"                                    data_slice[6] = data.slice(18000, 21000);\r\n" +
"                                    data_slice[7] = data.slice(21000, 24000);\r\n" +
"                                    data_slice[8] = data.slice(24000, 27000);\r\n" +
"                                    data_slice[9] = data.slice(27000, 30000);\r\n" +
"                                    data_slice[10] = data.slice(30000, 33000);\r\n" +
"                                    data_slice[11] = data.slice(33000, 36000);\r\n" +
"                                    data_slice[12] = data.slice(36000, 39000);\r\n" +
"                                    data_slice[13] = data.slice(39000, 42000);\r\n" +
"                                    data_slice[14] = data.slice(42000, 45000);\r\n" +
"                                    data_slice[15] = data.slice(45000, 48000);\r\n" +
"                                    data_slice[16] = data.slice(48000, 50000);\r\n" +
"                                    $(\"#queue_info\").text(\"oopss, data yang akan dikirim banyak.. proses pengiriman data akan dibagi menjadi beberapa bagian.\").removeClass('hidden');\r\n" +
"                                }\r\n" +
"                                else if (data.length > 50000) {\r\n" +
"                                    swal({\r\n" +
"                                        title: \"Data Kamu Kebanyakan, tidak bisa dikirim... (melebihi 50.000 baris data)\",\r\n" +
"                                        type: 'error',\r\n" +
"                                        confirmButtonColor: '#3085d6',\r\n" +
"                                        confirmButtonText: 'OK'\r\n" +
"                                    }).then((result) => {\r\n" +
"                                        if (result.value) {\r\n" +
"                                            $(\"#btn_simpandatabaru\").addClass(\"hidden\");\r\n" +
"                                        }\r\n" +
"                                    })\r\n" +
"                                }\r\n" +
"                                else {\r\n\r\n" +
"                                }\r\n\r\n" +
"                                datafromwebstring = data2;\r\n" +
"                                datafromweb = $.parseJSON(data2);\r\n\r\n" +
"                                    gen_DT('#DT_Table', datafromweb),\r\n" +
"                                    $('#box_preview').removeClass('hidden'),\r\n" +
"                                    $('html, body').animate({\r\n" +
"                                    scrollTop: $(\".btn_simpandatabaru_post\").offset().top\r\n" +
"                                    }, 500),\r\n" +
"                                    $('.loading-progress').addClass('hidden'),\r\n" +
"                                        $('#prog_message').addClass('hidden'),\r\n" +
"                                    $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                                    setTimeout(function () { $(\".table-responsive\").attachDragger();}, 100);\r\n" +
"                                if (\"");

            
            #line 626 "..\..\Views\Page\PostData.cshtml"
                              // Only vendor sirup combined with tableinsert_trans SIRUPAPBD
                              // regroups the rows for the XML download.
                              Write(Session["vendor"]);

            
            #line default
            #line hidden
WriteLiteral("\" == \"sirup\") {\r\n                                    if (\"");

            
            #line 627 "..\..\Views\Page\PostData.cshtml"
                                   Write(Session["tableinsert_trans"]);

            
            #line default
            #line hidden
// Each row gets idxx, the concatenation of six code fields; example: string fields 1, 02, 3, 04, 5
// and 06 give 102304506.
WriteLiteral("\" == \"SIRUPAPBD\") {\r\n" +
"                                        //console.log(datafromweb[0]);\r\n" +
"                                        ///set unik id\r\n" +
"                                        let i = 0, ln = datafromweb.length;\r\n" +
"                                        for (i; i < ln; i++) {\r\n" +
"                                            datafromweb[i].idxx = datafromweb[i].kodeUrusanProgram +\r\n" +
"                                                datafromweb[i].kodeUrusanPelaksana + datafromweb[i].kodeSKPD\r\n" +
"                                                + datafromweb[i].kodeProgram + datafromweb[i].kodeKegiatan + datafromweb[i].kodeFungsi;\r\n" +
"                                        }\r\n" +
"                                        ///cari hanya kolom\r\n" +
"                                        var kolom_semua = Object.keys(datafromweb[0]);\r\n" +
"                                        var kolom_utama = [];\r\n" +
"                                        var kolom_detil = [];\r\n\r\n" +
"                                        $.each(kolom_semua, function (key, val) {\r\n" +
"                                            if (key < 12)/////khusus data APBD\r\n" +
"                                            {\r\n" +
"                                                kolom_utama.push(val);\r\n" +
"                                            }\r\n" +
"                                            else {\r\n" +
"                                                kolom_detil.push(val);\r\n" +
"                                            }\r\n" +
"                                        })\r\n" +
"                                        kolom_utama.push(\"idxx\");\r\n\r\n" +
"                                        function getProperties(keys) {\r\n" +
"                                            return datafromweb.map(o => Object.assign(...keys.map(k => ({ [k]: o[k] }))));\r\n" +
"                                        }\r\n" +
"                                        var data_utama = getProperties(kolom_utama);\r\n" +
"                                        var data_detil = getProperties(kolom_detil);\r\n" +
"                                        var data_utama_unique = Array.from(new Set(data_utama.map(JSON.stringify))).map(JSON.parse);\r\n\r\n" +
"                                        //console.log(data_utama_unique);\r\n" +
"                                        //console.log(data_detil);\r\n\r\n" +
"                                        var data_all_fix = [];\r\n" +
"                                        let g = 0, gn = data_utama_unique.length;\r\n" +
"                                        for (g; g < gn; g++) {\r\n" +
"                                            //console.log(data_utama_unique[g].idxx);\r\n" +
"                                            var kodeRekenings = [];\r\n" +
"                                            let h = 0, hn = data_detil.length;\r\n" +
"                                            for (h; h < hn; h++) {\r\n" +
"                                                if (data_utama_unique[g].idxx == data_detil[h].idxx) {\r\n" +
"                                                    delete (data_detil[h].idxx);\r\n" +
"                                                    kodeRekenings.push(data_detil[h]);\r\n" +
"                                                }\r\n" +
"                                            }\r\n" +
"                                            delete (data_utama_unique[g].idxx);\r\n" +
"                                            data_utama_unique[g].kodeRekenings = kodeRekenings;\r\n" +
"                                        }\r\n" +
"                                        data_fix_xmlsirup = data_utama_unique;\r\n\r\n" +
"                                        //console.log(data_fix_xmlsirup);\r\n" +
"                                        $.ajax({\r\n" +
"                                            url: \"../CRUD/getSirupXmlPrefix\",\r\n" +
"                                            success: function (e) {\r\n" +
"                                                localStorage.XmlSirupPrefix = e;\r\n" +
"                                            }\r\n" +
"                                        })\r\n" +
"                                    }\r\n" +
"                                }\r\n" +
"                                //COMPARE(datafromweb);\r\n\r\n" +
"                            }\r\n" +
"                        });\r\n" +
"                    }\r\n" +
"                    else {\r\n" +
"                        $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                        progress.progressTimer('error', {\r\n" +
"                            errorText: 'ERROR!',\r\n" +
"                            onFinish: function () {\r\n" +
"                                swal({\r\n" +
"                                    title: \"Tidak Ada Data...\",\r\n" +
"                                    type: 'error',\r\n" +
"                                    confirmButtonColor: '#3085d6',\r\n" +
"                                    confirmButtonText: 'OK'\r\n" +
"                                }).then((result) => {\r\n" +
"                                    if (result.value) {\r\n" +
"                                        $('.loading-progress').addClass('hidden'), $('#prog_message').addClass('hidden'), $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                                    }\r\n" +
"                                })\r\n" +
"                            }\r\n" +
"                        });\r\n" +
"                    }\r\n" +
"                }).error(function (data) {\r\n" +
"                    $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                    progress.progressTimer('error', {\r\n" +
"                        errorText: 'ERROR!',\r\n" +
"                        onFinish: function () {\r\n" +
"                            swal({\r\n" +
"                                title: data.responseText,\r\n" +
"                                type: 'error',\r\n" +
"                                confirmButtonColor: '#3085d6',\r\n" +
"                                confirmButtonText: 'OK'\r\n" +
"                            }).then((result) => {\r\n" +
"                                if (result.value) {\r\n" +
"                                    $('.loading-progress').addClass('hidden'), $('#prog_message').addClass('hidden'), $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                                }\r\n" +
"                            })\r\n" +
"                        }\r\n" +
"                    });\r\n" +
"                })\r\n" +
"        }\r\n\r\n" +
"        $('#btn_preview').on('click', function (e) {\r\n" +
"            e.preventDefault();\r\n" +
"            var form = $('#formget');\r\n" +
"            var validator = form.data(\"bs.validator\");\r\n" +
"            validator.validate();\r\n" +
"            //console.log(validator.hasErrors());\r\n" +
"            if (!validator.hasErrors()) {\r\n" +
"                DT_destroy('#DT_Table');\r\n" +
"                //ko.cleanNode($('#btn_preview')[0]);\r\n" +
"                var sso_url = '");

            
            #line 770 "..\..\Views\Page\PostData.cshtml"
                          Write(Session["sso_url"]);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n                var server_url = \'");

            
            #line 771 "..\..\Views\Page\PostData.cshtml"
                             Write(Session["server_url"]);

            
            #line default
            #line hidden
// Preview click: prevents the default action, runs the validator bound to #formget and, only when
// it reports no errors, destroys the current DataTable and calls GetData; an invalid form leaves
// the previous preview as it was.
WriteLiteral("';\r\n\r\n" +
"                //if (getParByName('dest')) {\r\n" +
"                //    var dest_url = getParByName('dest');\r\n" +
"                //    var komodel = new PingModel([sso_url.split('/')[2], server_url.split('/')[2], dest_url.split('/')[2]]);\r\n" +
"                //}\r\n" +
"                //else {\r\n" +
"                //    var komodel = new PingModel([sso_url.split('/')[2], server_url.split('/')[2]]);\r\n" +
"                //}\r\n\r\n" +
"                GetData();\r\n" +
"                   //ko.applyBindings(komodel);\r\n" +
"            }\r\n" +
"        })\r\n\r\n" +
"        var data_fix_xmlsirup;\r\n" +
"        $('#btn_simpandatasirup').on('click', function (e) {\r\n" +
"            //e.preventDefault();\r\n" +
"            var json = JSON.stringify(data_fix_xmlsirup).replace(/&/g, ' Dan ');\r\n" +
"            if (\"");

            
            #line 790 "..\..\Views\Page\PostData.cshtml"
           Write(Session["tableinsert_trans"]);

            
            #line default
            #line hidden
// Download click: the default action is not prevented, so the link is followed with the href set
// at the end of this handler. The grouped rows are stringified with each & replaced by the word
// Dan between spaces before conversion.
WriteLiteral("\" == \"SIRUPAPBD\") {\r\n" +
"                var json2xml = (function (undefined) {\r\n" +
"                    \"use strict\";\r\n" +
"                    var tag = function (name, closing) {\r\n" +
"                        return \"<\" + (closing ? \"/\" : \"\") + name + \">\";\r\n" +
"                    };\r\n" +
"                    return function (obj, rootname) {\r\n" +
"                        var xml = \"\";\r\n" +
"                        for (var i in obj) {\r\n" +
"                            if (obj.hasOwnProperty(i)) {\r\n" +
"                                var value = obj[i],\r\n" +
"                                    type = typeof value;\r\n" +
"                                if (value instanceof Array && type == 'object') {\r\n" +
"                                    for (var sub in value) {\r\n" +
"                                        xml += tag(\"kodeRekenings\") + json2xml(value[sub]) + tag(\"kodeRekenings\", 1);\r\n" +
"                                    }\r\n" +
"                                }\r\n" +
"                                else if ((value instanceof Object) && type == 'object') {\r\n" +
"                                    xml += tag(\"kegiatans\") + json2xml(value) + tag(\"kegiatans\", 1);\r\n" +
"                                }\r\n" +
"                                else {\r\n" +
"                                    xml += tag(i) + escapeHtml(value) + tag(i, {closing: 1});\r\n" +
"                                }\r\n" +
"                            }\r\n" +
"                        }\r\n" +
"                        return rootname ? tag(rootname) + xml + tag(rootname, 1) : xml;\r\n" +
"                    };\r\n" +
"                })(json2xml || {});\r\n" +
"                var xml2 = json2xml(JSON.parse(json), \"\");\r\n" +
"            }\r\n\r\n" +
"            var prefixfromdb = JSON.parse(localStorage.XmlSirupPrefix);\r\n" +
"            var xmlprefix = `<?xml version='1.0' encoding='UTF-8' standalone='yes'?>\r\n" +
"                            <ns2:apbdWS xmlns:ns2='http://service.sikd.app/'>\r\n" +
"\t\t\t\t\t        <kodeSatker>`+ prefixfromdb[0].kodeSatker+`</kodeSatker>\r\n" +
"\t\t\t\t\t        <kodePemda>`+ prefixfromdb[0].kodePemda +`</kodePemda>\r\n" +
"\t\t\t\t\t        <namaPemda>`+ prefixfromdb[0].namaPemda +`</namaPemda>\r\n" +
"\t\t\t\t\t        <tahunAnggaran>`+ prefixfromdb[0].tahunAnggaran +`</tahunAnggaran>\r\n" +
"\t\t\t\t\t        <kodeData>0</kodeData>\r\n" +
"\t\t\t\t\t        <jenisCOA>1</jenisCOA>\r\n" +
"\t\t\t\t\t        <statusData>0</statusData>\r\n" +
"\t\t\t\t\t        <nomorPerda></nomorPerda>\r\n" +
"\t\t\t\t\t        <tanggalPerda></tanggalPerda>\r\n" +
"\t\t\t\t\t        <userName></userName>\r\n" +
"\t\t\t\t\t        <password></password>\r\n" +
"\t\t\t\t\t        <namaAplikasi>SIPKD</namaAplikasi>\r\n" +
"\t\t\t\t\t        <pengembangAplikasi>CONTOH</pengembangAplikasi>`;\r\n" +
"            var xmlsufix = `</ns2:apbdWS>`;\r\n" +
"            var xmlpretty = vkbeautify.xml(xmlprefix + xml2 + xmlsufix);\r\n" +
"            //console.log(xmlpretty);\r\n" +
"            var data = new Blob([xmlpretty], { type: 'text/xml' });\r\n" +
"            var urlxml = window.URL.createObjectURL(data);\r\n" +
"            $(this).attr('href', urlxml);\r\n" +
"        })\r\n\r\n\r\n\r\n" +
"        $('#btn_simpandatabaru').on('click', function (e) {\r\n" +
"            e.preventDefault();\r\n" +
"            $(\"#btn_preview\").attr(\"disabled\", true);\r\n" +
"            $(\"#btn_simpandatabaru\").attr(\"disabled\", true);\r\n" +
"            var ket = $('#edit_KET').val();\r\n\r\n" +
"            if (\"");

            
            #line 859 "..\..\Views\Page\PostData.cshtml"
           Write(Session["vendor"]);

            
            #line default
            #line hidden
// Send click: both buttons are disabled first so a second click cannot start another send. For
// sirupv2 a synchronous request fetches the prefix and stamps each row with its four header
// fields, the NOPERDA, TGLPERDA and KDTAHAP inputs and localStorage.userid, then rebuilds
// datafromwebstring with the same apostrophe and whitespace cleanup. Being synchronous, it adds
// these fields before the column list below is built.
WriteLiteral("\" == \"sirupv2\") {\r\n" +
"                $.ajax({\r\n" +
"                    async: false,\r\n" +
"                    url: \"../CRUD/getSirupXmlPrefix\",\r\n" +
"                    success: function (e) {\r\n" +
"                        var prefixfromdb = JSON.parse(e);\r\n" +
"                        //var datafromwebsirupv2 = datafromweb;\r\n" +
"                        $.each(datafromweb, function (i, v) {\r\n" +
"                            datafromweb[i][\"kodeSatker\"] = prefixfromdb[0].kodeSatker;\r\n" +
"                            datafromweb[i][\"kodePemda\"] = prefixfromdb[0].kodePemda;\r\n" +
"                            datafromweb[i][\"namaPemda\"] = prefixfromdb[0].namaPemda;\r\n" +
"                            datafromweb[i][\"tahunAnggaran\"] = prefixfromdb[0].tahunAnggaran;\r\n" +
"                            datafromweb[i][\"nomorPerda\"] = $('#edit_NOPERDA').val();\r\n" +
"                            datafromweb[i][\"tanggalPerda\"] = $('#edit_TGLPERDA').val();\r\n" +
"                            datafromweb[i][\"kodeData\"] = $('#edit_KDTAHAP').val();\r\n" +
"                            datafromweb[i][\"userName\"] = localStorage.userid;\r\n" +
"                            //datafromweb[i][\"tanggalKirim\"] = $('#edit_TGLKIRIM').val();\r\n" +
"                            //datafromweb[i][\"noKirim\"] = $('#edit_NOKIRIM').val();\r\n" +
"                        })\r\n\r\n" +
"                        var data2 = JSON.stringify(datafromweb).replace(/'/g, '').replace(/\\s\\s+/g, ' ');\r\n" +
"                        datafromwebstring = data2;\r\n" +
"                    }\r\n" +
"                })\r\n\r\n" +
"            }\r\n\r\n" +
"            var obj = datafromweb;\r\n" +
"            var column = \"\";\r\n" +
"            $.each(obj[0], function (index, value) {\r\n" +
"                column += index + \", \";\r\n" +
"            });\r\n\r\n\r\n" +
"            var param = {\r\n" +
"                data: datafromwebstring,\r\n" +
"                TB: \"");

            
            #line 898 "..\..\Views\Page\PostData.cshtml"
              // TB comes from the tableinsert session value; the other fields carry the t cookie,
              // the column list, a fixed dataurl, the note, and the del, upd, drop and key query
              // parameters as returned by getParByName.
              Write(Session["tableinsert"]);

            
            #line default
            #line hidden
// When the dest parameter lookup does not return null, the destination details dest, condest and
// driver are added, with the p parameter sent as TBTrans.
WriteLiteral("\",\r\n" +
"                t: $.cookie('t'),\r\n" +
"                field: column,\r\n" +
"                dataurl: \"xxxxx\",\r\n" +
"                ket: ket,\r\n" +
"                del: getParByName('del'),\r\n" +
"                upd: getParByName('upd'),\r\n" +
"                drop: getParByName('drop'),\r\n" +
"                key: getParByName('key')\r\n" +
"            };\r\n\r\n" +
"            if (getParByName(\"dest\") !== null) {\r\n" +
"                param.dest = getParByName('dest');\r\n" +
"                param.condest = getParByName('condest');\r\n" +
"                param.driver = getParByName('driver');\r\n" +
"                param.TBTrans = getParByName('p');\r\n\r\n" +
"            }\r\n\r\n\r\n" +
"            var TB = $(\"#edit_TABEL\").val();\r\n\r\n" +
"            //console.log(data_slice.length);\r\n" +
"            if (data_slice.length) {\r\n" +
"                //console.log(datafromwebstring);\r\n" +
"                $.each(data_slice, function (i,v) {\r\n" +
"                    if (v.length > 0) {\r\n" +
"                        var progress = $(\".loading-progress-queue\"+i).progressTimer({\r\n" +
"                            timeLimit: 450,\r\n" +
"                            onFinish: function () {\r\n" +
"                                $(\"#btn_simpandatabaru\").attr(\"disabled\", false);\r\n" +
"                            }\r\n" +
"                        });\r\n\r\n" +
"                        //console.log(v);\r\n" +
"                        param.data = JSON.stringify(v).replace(/'/g, '').replace(/\\s\\s+/g, ' ');\r\n" +
"                        //console.log(param);\r\n\r\n" +
"                        $('#prog_message-queue' + i).text('mengirim ' + v.length +' baris data ke server... mohon tunggu');\r\n" +
"                        $.ajax({\r\n" +
"                            queue: true,\r\n" +
"                    type: \"POST\",\r\n" +
"                    url: '");

            
            #line 969 "..\..\Views\Page\PostData.cshtml"
                      Write(Session["postdata_url"]);

            
            #line default
            #line hidden
// Per slice: a failed request shows its response text in that slot; a body of exactly OK completes
// the slot's timer and reports the slice's row count; any other body is shown as the error text.
// No history post to the local URL is made on this path.
WriteLiteral("',\r\n" +
"                    async: false,\r\n" +
"                    data: param\r\n" +
"                        }).error(function (data) {\r\n" +
"                            progress.progressTimer('error', {\r\n" +
"                                errorText: 'ERROR!',\r\n" +
"                                onFinish: function () {\r\n" +
"                                    $('#prog_message-queue' + i).text(data.responseText);\r\n" +
"                                }\r\n" +
"                            });\r\n" +
"                }).success(function (data) {\r\n" +
"                    if (data == \"OK\") {\r\n" +
"                        progress.progressTimer('complete', {\r\n" +
"                            errorText: 'ERROR!',\r\n" +
"                            onFinish: function () {\r\n" +
"                                $('#prog_message-queue' + i).text(data.responseText);\r\n" +
"                            }\r\n" +
"                        });\r\n" +
"                        $('#prog_message-queue' + i).text(v.length + \" baris telah di posting ke server!\");\r\n" +
"                    }\r\n" +
"                    else {\r\n" +
"                        progress.progressTimer('error', {\r\n" +
"                            errorText: 'ERROR!',\r\n" +
"                            onFinish: function () {\r\n" +
"                                $('#prog_message-queue' + i).text(data);\r\n" +
"                            }\r\n" +
"                        });\r\n" +
"                    }\r\n" +
"                    })\r\n" +
"                    }\r\n" +
"                })\r\n\r\n" +
"            }\r\n" +
"            else {\r\n" +
"                var progress = $(\".loading-progress2\").progressTimer({\r\n" +
"                    timeLimit: 450,\r\n" +
"                    onFinish: function () {\r\n" +
"                        $('.loading-progress2').addClass('hidden'), $('#prog_message2').addClass('hidden'), $(\"#btn_simpandatabaru\").attr(\"disabled\", false);\r\n" +
"                    }\r\n" +
"                });\r\n" +
"                $('.loading-progress2').removeClass('hidden'), $('#prog_message2').removeClass('hidden');\r\n" +
"                if (getParByName('dest')) {\r\n" +
"                    $('#prog_message2').text('mengirim data ke server sekaligus ke vendor/Agen... mohon tunggu');\r\n" +
"                }\r\n" +
"                else {\r\n" +
"                    $('#prog_message2').text('mengirim data ke server... mohon tunggu');\r\n" +
"                }\r\n" +
"            if (obj.length > 0) {\r\n" +
"                $.ajax({\r\n" +
"                    type: \"POST\",\r\n" +
"                    url: '");

            
            #line 1060 "..\..\Views\Page\PostData.cshtml"
                      Write(Session["postdata_url"]);

            
            #line default
            #line hidden
// If the destination post fails, an error dialog shows its response text and hides the progress
// when confirmed. A body of OK triggers a second, asynchronous post of the full datafromwebstring
// to the local history endpoint; any other body becomes the error dialog title and both buttons
// are re-enabled.
WriteLiteral("',\r\n" +
"                    async: false,\r\n" +
"                    data: param\r\n" +
"                }).error(function (data) {\r\n" +
"                    progress.progressTimer('error', {\r\n" +
"                        errorText: 'ERROR!',\r\n" +
"                        onFinish: function () {\r\n" +
"                            swal({\r\n" +
"                                title: data.responseText,\r\n" +
"                                type: 'error',\r\n" +
"                                confirmButtonColor: '#3085d6',\r\n" +
"                                confirmButtonText: 'OK'\r\n" +
"                            }).then((result) => {\r\n" +
"                                if (result.value) {\r\n" +
"                                    $('.loading-progress2').addClass('hidden'), $('#prog_message2').addClass('hidden'), $(\"#btn_simpandatabaru\").attr(\"disabled\", false);\r\n" +
"                                }\r\n" +
"                            })\r\n" +
"                        }\r\n" +
"                    });\r\n" +
"                }).success(function (data) {\r\n" +
"                    if (data == \"OK\") {\r\n" +
"                        $('#prog_message2').text('membuat histori data di db agent... mohon tunggu');\r\n" +
"                        $.ajax({\r\n" +
"                            type: \"POST\",\r\n" +
"                            url: '");

            
            #line 1089 "..\..\Views\Page\PostData.cshtml"
                              Write(Session["postdata_localurl"]);

            
            #line default
            #line hidden
WriteLiteral("',\r\n" +
"                            data: {\r\n" +
"                                data: datafromwebstring,\r\n" +
"                                TB: \"");

            
            #line 1091 "..\..\Views\Page\PostData.cshtml"
                                 // The history post uses its own table name from the
                                 // tableinsert_localurl session value and a fixed dataurl label,
                                 // without the del, upd, drop, key or dest fields.
                                 Write(Session["tableinsert_localurl"]);

            
            #line default
            #line hidden
// The success dialog appears only after the history post succeeds; if that post fails, its
// response text is shown and the buttons are re-enabled, although the destination has already
// answered OK.
WriteLiteral("\",\r\n" +
"                                t: $.cookie('t'),\r\n" +
"                                field: column,\r\n" +
"                                dataurl: \"DARI DB TRANSAKSIONAL\",\r\n" +
"                                ket: ket\r\n" +
"                            }\r\n" +
"                        }).success(function (data) {\r\n" +
"                            $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                            progress.progressTimer('complete', {\r\n" +
"                                onFinish: function () {\r\n" +
"                                    swal(\"Berhasil!\", \"Data telah di posting ke server!\", \"success\");\r\n" +
"                                    $('#box_preview').removeClass('hidden');\r\n" +
"                                    $('.loading-progress2').addClass('hidden'), $('#prog_message2').addClass('hidden'),\r\n" +
"                                        $(\"#btn_simpandatabaru\").attr(\"disabled\", false);\r\n" +
"                                }\r\n" +
"                            })\r\n" +
"                        }).error(function (data) {\r\n" +
"                            $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                            progress.progressTimer('error', {\r\n" +
"                                errorText: 'ERROR!',\r\n" +
"                                onFinish: function () {\r\n" +
"                                    swal({ title: data.responseText, type: 'error', confirmButtonColor: '#3085d6', confirmButtonText: 'OK' });\r\n" +
"                                    $('.loading-progress2').addClass('hidden'), $('#prog_message2').addClass('hidden'), $(\"#btn_simpandatabaru\").attr(\"disabled\", false);\r\n" +
"                                }\r\n" +
"                            });\r\n" +
"                        })\r\n" +
"                    }\r\n" +
"                    else {\r\n" +
"                        $(\"#btn_preview\").attr(\"disabled\", false);\r\n" +
"                        $(\"#btn_simpandatabaru\").attr(\"disabled\", false);\r\n" +
"                        progress.progressTimer('error', {\r\n" +
"                            errorText: 'ERROR!',\r\n" +
"                            onFinish: function () {\r\n" +
"                                swal({\r\n" +
"                                    title: data,\r\n" +
"                                    type: 'error',\r\n" +
"                                    confirmButtonColor: '#3085d6',\r\n" +
"                                    confirmButtonText: 'OK'\r\n" +
"                                }).then((result) => {\r\n" +
"                                    if (result.value) {\r\n" +
"                                        $('.loading-progress2').addClass('hidden');\r\n" +
"                                        $(\"#btn_simpandatabaru\").attr(\"disabled\", false);\r\n" +
"                                    }\r\n" +
"                                })\r\n" +
"                            }\r\n" +
"                        });\r\n" +
"                    }\r\n" +
"                    })\r\n\r\n" +
"            }\r\n\r\n" +
"        }\r\n\r\n" +
"        })\r\n\r\n\r\n\r\n\r\n" +
"        $(\".close\").on('click', function () {\r\n" +
"            $('#box_preview').addClass('hidden');\r\n" +
"        });\r\n\r\n" +
"        $(\"input:text:visible:first\").focus();\r\n\r\n" +
"        var unit = \"data\";\r\n\r\n" +
"        function check_if_nested(obj) {\r\n" +
"            check_nest = []\r\n" +
"            obj.map(function (e, i) {\r\n" +
"                $.each(e, function (v) {\r\n" +
"                    if (typeof (obj[0][v]) == 'object' && obj[0][v] != null) { check_nest.push('nested') } else { check_nest.push('not nested') }\r\n" +
"                })\r\n" +
"            })\r\n" +
"            if (check_nest.includes('nested')) { return (true) } else { return (false) }\r\n" +
"        }\r\n\r\n" +
"        function isObject(value) {\r\n" +
"            return value && typeof value === 'object' && value.constructor === Object;\r\n" +
"        }\r\n\r\n" +
"        function hasSubObject(products) {\r\n" +
"            for (var key in products) {\r\n" +
"                if (!products.hasOwnProperty(key)) continue;\r\n" +
"                if (typeof products[key] === \"object\") return true;\r\n" +
"            }\r\n" +
"            return false;\r\n" +
"        }\r\n\r\n" +
"        function gen_DT(element, json) {\r\n" +
"            var isNested = check_if_nested(json);\r\n\r\n" +
"            var DT_column = [];\r\n" +
"            //console.log(isNested);\r\n" +
"            if (isNested){\r\n" +
"                DT_column.push({\r\n" +
"                    'className': 'details-control',\r\n" +
"                    'orderable': false,\r\n" +
"                    'data': null,\r\n" +
"                    'defaultContent': ''\r\n" +
"                });\r\n" +
"            }\r\n" +
"            var parents = [];\r\n" +
"            $.each(json[0], function (index, value) {\r\n" +
"                if (typeof value == \"object\" && value != null) {\r\n" +
"                    //console.log(value);\r\n" +
"                    parents.push(index);\r\n" +
"                    DT_column.push({\r\n" +
"                        'className': 'details-column',\r\n" +
"                        data: index,\r\n" +
"                        name: index,\r\n" +
"                        title: index,\r\n" +
"                        \"visible\": false\r\n" +
"                    });\r\n" +
"                }\r\n" +
"                else {\r\n" +
"                    DT_column.push({\r\n" +
"                        data: index,\r\n" +
"                        name: index,\r\n" +
"                        title: escapeHtml(index),\r\n" +
"                        render: function (d, type) { return type === 'display' && d != null ? escapeHtml(d) : d; }\r\n" +
"                    });\r\n" +
"                }\r\n" +
"            });\r\n\r\n" +
"            var table = $(element).DataTable({\r\n" +
"                data: json,\r\n" +
"                destroy: true,\r\n" +
"                //dom: 'Bflrtip',\r\n" +
"                dom: \"<'row'<'col-sm-6'B><'col-sm-6'f>>\" +\r\n" +
"                \"<'row'<'col-sm-12'tr>>\" +\r\n" +
"                \"<'row'<'col-sm-5'i><'col-sm-7'p>>\",\r\n" +
"                paging: true,\r\n" +
"                //scrollX: true,\r\n" +
"                autoWidth: false,\r\n" +
"                //select: true,\r\n" +
"                buttons: [\r\n" +
"                {\r\n" +
"                    extend: 'copy',\r\n" +
"                    text: '<i class=\"fa fa-files-o\"></i>',\r\n" +
"                    titleAttr: 'Salin'\r\n" +
"                },\r\n" +
"                {\r\n" +
"                    extend: 'excel',\r\n" +
"                    text: '<i class=\"fa fa-file-excel-o\"></i>',\r\n" +
"                    titleAttr: 'Excel'\r\n" +
"                },\r\n" +
"                //{\r\n" +
"                //    extend: 'csv',\r\n" +
"                //    text: '<i class=\"fa fa-file-text-o\"></i>',\r\n" +
"                //    titleAttr: 'CSV'\r\n" +
"                //},\r\n" +
"                {\r\n" +
"                    extend: 'pdf',\r\n" +
"                    text: '<i class=\"fa fa-file-pdf-o\"></i>',\r\n" +
"                    orientation: 'landscape',\r\n" +
"                    pageSize: 'LEGAL',\r\n" +
"                    download: 'open',\r\n" +
"                    messageTop: 'PDF dari Hasil Print-Out dari App Integra 49 - CONTOH SISTEM.'\r\n" +
"                },\r\n" +
"                {\r\n" +
"                    extend: 'print',\r\n" +
"                    text: '<i class=\"fa fa-print\"></i>',\r\n" +
"                    customize: function (win) {\r\n" +
"                        if (DT_column.length > 10) {\r\n" +
"                            var fontsizeT = '8pt !important';\r\n" +
"                            var fontsizeH = '5pt !important';\r\n" +
"                            var fontsize = '4pt !important';\r\n" +
"                        }\r\n" +
"                        else {\r\n" +
"                            var fontsizeT = 'inherit';\r\n" +
"                            var fontsizeH = 'inherit';\r\n" +
"                            var fontsize = 'inherit';\r\n" +
"                        }\r\n" +
"                        $(win.document.body)\r\n" +
"                            .css('background', 'transparent')\r\n" +
"                            .prepend(\r\n" +
"                            '<h5 class=\"text-info\">Hasil Print-Out dari App Integra 49 - CONTOH SISTEM</h5>'\r\n" +
"                            );\r\n\r\n" +
"                        $(win.document.body).find('table')\r\n" +
"                            .removeAttr('class').attr('class', '')\r\n" +
"                            .addClass('table')\r\n" +
"                            .css({\r\n" +
"                                'width': '100%',\r\n" +
"                                'font-size': fontsizeT,\r\n" +
"                                'word-wrap': 'break-word'\r\n" +
"                            });\r\n" +
"                        $(win.document.body).find('table thead tr th')\r\n" +
"                            .css({\r\n" +
"                                'padding': '3px !important',\r\n" +
"                                'color': '#111 !important',\r\n" +
"                                'font-size': fontsizeH,\r\n" +
"                                'font-weight': 'bold !important',\r\n" +
"                                'border': '1px solid #111 !important'\r\n" +
"                            });\r\n" +
"                        $(win.document.body).find('table tbody tr td')\r\n" +
"                            .css({\r\n" +
"                                'font-size': fontsize,\r\n" +
"                                'padding': '2px !important',\r\n" +
"                                'color': '#111 !important',\r\n" +
"                                'border': '1px solid #111111 !important'\r\n" +
"                            });\r\n" +
"                    }\r\n" +
"                },\r\n" +
"                //{\r\n" +
"                //    text: 'JSON',\r\n" +
"                //    action: function (e, dt, button, config) {\r\n" +
"                //        var datas = dt.buttons.exportData();\r\n" +
"                //        $.fn.dataTable.fileSave(\r\n" +
"                //            new Blob([JSON.stringify(datas)]),\r\n" +
"                //            'Export.json'\r\n" +
"                //        );\r\n" +
"                //    }\r\n" +
"                //},\r\n" +
"                'colvis'\r\n" +
"                ],\r\n" +
"                \"language\": {\r\n" +
"                    \"sProcessing\": \"<span class='fa fa-spin fa-gear fa-2x'></span>\",\r\n" +
"                    \"sLengthMenu\": \"&nbsp;&nbsp;Tampilkan _MENU_ \" + unit,\r\n" +
"                    \"sZeroRecords\": \"Opps, Tidak ditemukan \" + unit + \" satupun yang sesuai dengan pencarian/filter kamu\",\r\n" +
"                    \"sInfo\": \"Menampilkan _START_-_END_ dari _TOTAL_ \" + unit,\r\n" +
"                    \"sInfoEmpty\": \"Menampilkan 0-0 dari 0 \" + unit,\r\n" +
"                    \"sSearch\": \"Cari \" + unit + \": \",\r\n" +
"                    \"sInfoFiltered\": \"(disaring dari _MAX_ \" + unit + \" keseluruhan)\",\r\n" +
"                    \"oPaginate\": {\r\n" +
"                        \"sFirst\": \"Awal\",\r\n" +
"                        \"sPrevious\": '<i class=\"fa fa-angle-left\">',\r\n" +
"                        \"sNext\": '<i class=\"fa fa-angle-right\">',\r\n" +
"                        \"sLast\": \"Akhir\"\r\n" +
"                    },\r\n" +
"                    buttons: {\r\n" +
"                        colvis: 'Filter Kolom'\r\n" +
"                    }\r\n" +
"                },\r\n" +
"                \"lengthMenu\": [[10, 50, 200, -1], ['10', '50', '200', 'Semua']],\r\n" +
"                columns: DT_column\r\n" +
"            });\r\n\r\n" +
"            $('#DT_Table tbody').on('click', 'td.details-control', function () {\r\n" +
"                var tr = $(this).closest('tr');\r\n" +
"                var row = table.row(tr);\r\n" +
"                var datadetcurrow = row.data();\r\n" +
"                var datadetil_arr = [];\r\n" +
"                $.each(datadetcurrow, function (index, value) {\r\n" +
"                    if (typeof value == \"object\" && value != null) {\r\n" +
"                        datadetil_arr[index] = value;\r\n" +
"                    }\r\n" +
"                })\r\n\r\n" +
"                if (row.child.isShown()) {\r\n" +
"                    row.child.hide();\r\n" +
"                    tr.removeClass('shown');\r\n" +
"                } else {\r\n" +
"                    row.child(format(datadetil_arr)).show();\r\n" +
"                    tr.addClass('shown');\r\n" +
"                }\r\n" +
"            });\r\n\r\n" +
"            function format(d) {\r\n" +
"                var header = Object.keys(d);\r\n" +
"                var html = \"\";\r\n" +
"                if (header.length > 1) {\r\n" +
"                    $.each(header, function (ind, v) {\r\n" +
"                        html += gentabel_det(d, header[ind]);\r\n" +
"                    })\r\n" +
"                }\r\n" +
"                else {\r\n" +
"                    html += gentabel_det(d,header);\r\n" +
"                }\r\n" +
"                return html;\r\n" +
"            }\r\n\r\n" +
"            function gentabel_det(d, header) {\r\n" +
"                var html = \"\";\r\n" +
"                html += '<h5 style=\"margin-left: 30px;\">Rincian pada tabel <strong class=\"text-success\">' + escapeHtml(header) + '</strong></h5>';\r\n" +
"                var data_detil = d[header];\r\n" +
"                var header_detil = Object.keys(data_detil[0]);\r\n" +
"                html += '<table style=\"width:75vw;margin-left: 30px;\" class=\"table table-bordered\">';\r\n" +
"                html += '<thead><tr>';\r\n" +
"                for (var i = 0; i < header_detil.length; i++) {\r\n" +
"                    html += '<th class=\"bg-success\">' + escapeHtml(header_detil[i]) + '</th>';\r\n" +
"                }\r\n" +
"                html += '</tr></thead>';\r\n" +
"                html += '<tbody>';\r\n" +
"                for (var j = 0; j < data_detil.length; j++) {\r\n" +
"                    html += '<tr>';\r\n" +
"                    for (var h = 0; h < header_detil.length; h++) {\r\n" +
"                        html += '<td>' + escapeHtml(data_detil[j][header_detil[h]]) + '</td>';\r\n" +
"                    }\r\n" +
"                    html += '</tr>';\r\n" +
"                }\r\n" +
"                html += '</tbody>';\r\n" +
"                html += '</table>';\r\n\r\n" +
"                return html;\r\n" +
"            }\r\n" +
"        }\r\n" +
"    })\r\n" +
"</script>");

        }

#line default
#line hidden
    }
}
#pragma warning restore 1591
