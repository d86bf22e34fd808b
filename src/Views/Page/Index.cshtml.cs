/*
 * Builds the dashboard shell page as one HTML document, and Execute streams it to the response in
 * the order it should appear. Static markup goes out through WriteLiteral, while shared regions
 * come from the _Head, _Header, _Sidebar, _Foot, _SidebarR and _Footer partials. Asset paths are
 * resolved through Href. The page itself holds only an empty #dynamic section, spinners and a few
 * hidden controls. A jQuery ready handler at the end catches sidebar menu clicks and passes the
 * link target to loadContent instead of letting the browser navigate.
 */
namespace ASP
{
    #line 2 "..\..\Views\Page\Index.cshtml"
    using System;
    
    #line default
    #line hidden

    using System.Web;

    #line 3 "..\..\Views\Page\Index.cshtml"
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    /// <summary>
    /// The model type is dynamic, but Execute never reads Model, so the output is the same whatever
    /// the controller passes in.
    /// </summary>
    public class _Page_Views_Page_Index_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Page_Index_cshtml()
        {
        }
/// <summary>
/// Casts the running HttpApplication to global_asax, which throws InvalidCastException if the
/// application object is of any other type; nothing in Execute reads this property.
/// </summary>
protected global_asax ApplicationInstance
{
    get
    {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
        /// <summary>
        /// Writes every fragment in sequence, so the order of the calls below is the order of the
        /// HTML. Moving a call moves its markup in the page.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("<!DOCTYPE html>\r\n<head>\r\n");

WriteLiteral("    ");

            
            #line 9 "..\..\Views\Page\Index.cshtml"
// Html.Partial returns an MvcHtmlString, so Write emits the partial's HTML as is instead of
// encoding it as text.
Write(Html.Partial("_Head"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <style>\r\n        .preloader2 {\r\n            position: relative;\r\n            margin" +
"-top: 100px;\r\n            left: 50%;\r\n            transform: translate(-50%, -50%" +
");\r\n            -webkit-transform: translate(-50%, -50%);\r\n            -moz-transfor" +
"m: translate(-50%, -50%);\r\n            -o-transform: translate(-50%, -50%);\r\n     " +
"       -ms-transform: translate(-50%, -50%);\r\n        }\r\n        #nprogress .bar {\r" +
"\n            height: 4px;\r\n        }\r\n        #nprogress .bar {\r\n            bac" +
"kground: #8e24aa !important;\r\n            background: -webkit-linear-gradient(45de" +
"g, #8e24aa, #ff6e40) !important;\r\n            background: -moz- oldlinear-gradient" +
"(45deg, #8e24aa, #ff6e40) !important;\r\n            background: -o-linear-gradient(" +
"45deg, #8e24aa, #ff6e40) !important;\r\n            background: linear-gradient(45de" +
"g, #8e24aa, #ff6e40) !important;\r\n            box-shadow: 0 6px 20px 0 rgba(255, 11" +
"0, 64, .5) !important;\r\n        }\r\n        /*.swal-wide {\r\n            width: 850px" +
" !important;\r\n        }*/\r\n        .tabs-style-flip {\r\n            max-width: 100"+
"% !important;\r\n        }\r\n        /*.DTTable th{\r\n            border:non" +
"e !important;\r\n        }\r\n        table.dataTable thead .sorting_asc {\r\n         " +
"    background-image: none !important;\r\n        }\r\n        table.dataTable thea" +
"d .sorting_desc {\r\n            background-image: none !important;\r\n        }\r\n  " +
"      table.dataTable thead .sorting {\r\n            background-image: none !import" +
"ant;\r\n        }*/\r\n        table.dataTable,\r\n        table.dataTable th,\r\n       " +
" table.dataTable td {\r\n            -webkit-box-sizing: content-box;\r\n            -" +
"moz-box-sizing: content-box;\r\n            box-sizing: content-box;\r\n            w" +
"hite-space: nowrap;\r\n        }\r\n        .dt-button-collection {\r\n            max-h" +
"eight: 400px;\r\n            overflow-y: scroll;\r\n        }\r\n        ");

// When printing, DataTables cells switch back to normal wrapping and so override the nowrap set
// above. Elements with class Integra49print print at full width in 8pt Arial.
WriteLiteral("@media print {\r\n  .dataTables_wrapper th, td {\r\n      white-space: normal;\r\n  }\r\n" +
"            .Integra49print {\r\n                width: 100% !important;\r\n          " +
"      font-size: 8pt !important;\r\n                font-family: arial !important;\r\n" +
"            }\r\n}\r\n\r\n    </style>\r\n    ");

// The spinner circle has radius 20 at (50,50) inside a viewBox running from 25 to 75 on each axis.
// That leaves a 5-unit margin, so the stroke is not clipped.
WriteLiteral("\r\n</head>\r\n\r\n<body class=\"fix-sidebar fix-header\">\r\n    <!-- Preloader -->\r\n    " +
"<div class=\"preloader\">\r\n        <svg class=\"circular\" viewBox=\"25 25 50 50\">\r\n   " +
"         <circle class=\"path\" cx=\"50\" cy=\"50\" r=\"20\" fill=\"none\" stroke-width=\"2\" str" +
"oke-miterlimit=\"10\" />\r\n        </svg>\r\n    </div>\r\n    <div id=\"wrapper\">\r\n    " +
"    <!-- Navigation -->\r\n");

WriteLiteral("        ");

            
            #line 190 "..\..\Views\Page\Index.cshtml"
   // The header partial is emitted inside #wrapper, ahead of the sidebar and the page content.
   Write(Html.Partial("_Header"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <!-- Left navbar-header -->\r\n");

WriteLiteral("        ");

            
            #line 192 "..\..\Views\Page\Index.cshtml"
   Write(Html.Partial("_Sidebar"));

            
            #line default
            #line hidden
// Href turns the app-relative "~/Content/..." path into a site-rooted URL. For an app mounted at
// /app, the source becomes /app/Content/accomplished.mp3. The audio element carries class hidden,
// so it does not appear on the page.
WriteLiteral("\r\n        <!-- Left navbar-header end -->\r\n        <audio id=\"chat_incoming\" contr" +
"ols=\"controls\" class=\"hidden\">\r\n            <source src=\"");

            
            #line 194 "..\..\Views\Page\Index.cshtml"
                  Write(Href("~/Content/accomplished.mp3"));

            
            #line default
            #line hidden
WriteLiteral("\" type=\"audio/mpeg\" />\r\n        </audio>\r\n        <audio id=\"chat_outgoing\" con" +
"trols=\"controls\"  class=\"hidden\">\r\n            <source src=\"");

            
            #line 196 "..\..\Views\Page\Index.cshtml"
                  // The second hidden player, chat_outgoing, uses the same Href resolution for its
                  // sound file.
                  Write(Href("~/Content/intuition.mp3"));

            
            #line default
            #line hidden
// The h4 with class judulhal starts as "Dashboard 1" and the breadcrumb list starts empty. The
// schedulerinfo button is hidden by class and holds a Bootstrap popover configured to open below
// it, attached to body.
WriteLiteral("\" type=\"audio/mpeg\" />\r\n        </audio>\r\n\r\n        <!-- Page Content -->\r\n        <" +
"div id=\"page-wrapper\">\r\n            <div class=\"container-fluid\">\r\n                <div " +
"class=\"row bg-title\">\r\n                    <div class=\"col-lg-8 col-md-6 col-sm-6 co" +
"l-xs-12\">\r\n                        <h4 class=\"page-title judulhal\">Dashboard 1</h4>\r\n" +
"\r\n                    </div>\r\n                    <div class=\"col-lg-4 col-sm-6 col-m" +
"d-6 col-xs-12\">\r\n                        \r\n                        <ol class=\"breadc" +
"rumb\"> </ol>\r\n                        <a style=\"margin-right: 20px;\" id=\"schedulerinfo\" h" +
"ref=\"javascript:void(0)\" class=\"hidden btn btn-warning pull-right m-l-20 btn-rounded " +
"btn-outline hidden-xs hidden-sm waves-effect waves-light\" data-container=\"body\" title=" +
"\"\" data-toggle=\"popover\" data-placement=\"bottom\" data-content=\"Halaman ini telah di se" +
"tel ke mode otomatis, penarikan/pengiriman data akan dilakukan oleh sistem periodik setiap ja" +
"m 14:00 diulang setiap 1 harinya\"><i class=\"fa fa-info\"></i> Terjadwal </a>\r\n            " +
"        </div>\r\n                    <!-- /.col-lg-12 -->\r\n                </div>\r\n");

WriteLiteral("                ");

            
            #line 225 "..\..\Views\Page\Index.cshtml"
           // _Foot is written inside the container-fluid block, before the content area, not at
           // the end of the page.
           Write(Html.Partial("_Foot"));

            
            #line default
            #line hidden
// .preloader2 starts with d-none, so this second spinner stays hidden until something removes that
// class. #dynamic is the empty section that the commented-out load calls in the script below fill.
// #error_load starts empty.
WriteLiteral("\r\n\r\n                <div class=\"preloader2 d-none\">\r\n                    <svg cl" +
"ass=\"circular\" viewBox=\"25 25 50 50\">\r\n                        <circle class=\"path\" cx=" +
"\"50\" cy=\"50\" r=\"20\" fill=\"none\" stroke-width=\"2\" stroke-miterlimit=\"10\" />\r\n         " +
"           </svg>\r\n                </div>\r\n                <section id=\"dynamic\"></secti" +
"on>\r\n                <p id=\"error_load\"></p>\r\n\r\n                <!-- .right-sidebar -->" +
"\r\n");

WriteLiteral("                ");

            
            #line 237 "..\..\Views\Page\Index.cshtml"
           // The right sidebar partial sits inside container-fluid, after the dynamic content
           // area.
           Write(Html.Partial("_SidebarR"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <!-- /.right-sidebar -->\r\n            </div>\r\n            <!-- /." +
"container-fluid -->\r\n        </div>\r\n        <!-- /#page-wrapper -->\r\n");

WriteLiteral("        ");

            
            #line 244 "..\..\Views\Page\Index.cshtml"
   // _Footer closes out #wrapper, after the #page-wrapper div has ended.
   Write(Html.Partial("_Footer"));

            
            #line default
            #line hidden
// The app.js script tag is written after </body>, so it loads once the whole body markup has been
// parsed.
WriteLiteral("\r\n    </div>\r\n    <!-- /#wrapper -->\r\n\r\n    \r\n\r\n</body>\r\n<script src=\"");

            
            #line 250 "..\..\Views\Page\Index.cshtml"
      // The script source goes through the same Href resolution as the audio files.
      Write(Href("~/Content/app.js"));

            
            #line default
            #line hidden
// The aksicheck button is fixed to the bottom right above nearly every layer (z-index 9999999) and
// starts hidden. Its #countcheck element is empty, ready for a count to be written in. The
// watermark image has an empty src, and the footer is empty. Everything inside the ready handler
// up to the string's end is commented JavaScript.
WriteLiteral("\"></script>\r\n<script type=\"text/javascript\">\r\n    //authtoken();\r\n</script>\r\n\r\n<a id" +
"=\"aksicheck\" style=\"position: fixed;right: 50px;bottom: 20px;z-index: 9999999;box-shad" +
"ow: 2px 2px 16px #a30000;\" class=\"hidden btn btn-googleplus waves-effect btn-rounded waves" +
"-light\">\r\n    <i class=\"fa fa-times\"></i><span> HAPUS <strong id=\"countcheck\"></strong> " +
"Data Terpilih</span>\r\n</a>\r\n\r\n<img style=\"width: 165px;position: absolute;z-index: 99;b" +
"ottom: 25px;right: 20px;\" src=\"\" class=\"watermark\" alt=\"wm\" />\r\n\r\n<footer class=\"footer" +
" text-center\"> </footer>\r\n\r\n<script>\r\n    $(document).ready(function () {\r\n\r\n       " +
"     //function toDataURL(url, callback) {\r\n            //    var xhr = new XMLHttpReq" +
"uest();\r\n            //    xhr.onload = function () {\r\n            //        var read" +
"er = new FileReader();\r\n            //        reader.onloadend = function () {\r\n      " +
"      //            callback(reader.result);\r\n            //        }\r\n            " +
"    //        reader.readAsDataURL(xhr.response);\r\n            //    };\r\n            " +
"//    xhr.open(\'GET\', url);\r\n            //    xhr.responseType = \'blob\';\r\n            " +
"//    xhr.send();\r\n            //}\r\n\r\n            //toDataURL(\'http://devpc.example:6767/");

// The only live code in the ready handler is the .menuside click binding. Clicking a link with
// href "Page/Report" cancels navigation, calls loadContent("Page/Report") and pushes that URL,
// with its judulhal attribute as the title, so the address bar changes without a reload. A link
// whose href is exactly "javascript:void(0)" does nothing after preventDefault. The empty
// #dynamic_script section is written last.
WriteLiteral("/UserContent/AdsImage/sitp.jpg\', function (dataUrl) {\r\n            //    console.l" +
"og(\'RESULT:\', dataUrl)\r\n            //})\r\n\r\n        //$(\'#dynamic\').addClass(\'d-none" +
"\');\r\n        ////$(\'.preloader2\').removeClass(\'d-none\');\r\n        //setTimeout(functio" +
"n () { $(\'.preloader2\').addClass(\'d-none\') }, 100);\r\n        //$(\"#dynamic\").load(\'../P" +
"age\' + location.pathname + location.search, function () {\r\n        //    setTimeout(f" +
"unction () { $(\'#dynamic\').removeClass(\'d-none\') }, 200);\r\n        //});\r\n\r\n        /" +
"///LOAD CONTENT ON CLICK MENU\r\n        $(\'.menuside\').click(function (e) {\r\n          " +
"  e.preventDefault();\r\n            var targetUrl = $(this).attr(\'href\'),\r\n            " +
"    targetTitle = $(this).attr(\'judulhal\');\r\n            if (targetUrl !== \"javascrip" +
"t:void(0)\") {\r\n                loadContent(targetUrl);\r\n                window.histo" +
"ry.pushState(targetUrl, targetTitle, targetUrl);\r\n            }\r\n        });\r\n\r\n\r\n      " +
"  //$(\'.menuside\').click(function (e) {\r\n        //    e.preventDefault();\r\n        " +
"//    var targetUrl = $(this).attr(\'href\'),\r\n        //        targetTitle = $(this).a" +
"ttr(\'judulhal\');\r\n        //    $(\'#dynamic\').addClass(\'d-none\');\r\n        //    $(" +
"\'.preloader2\').removeClass(\'d-none\');\r\n        //        $(\"#dynamic\").load(\'../Page/\'" +
" + targetUrl, function () {\r\n        //            setTimeout(function () { $(\'.preloa" +
"der2\').addClass(\'d-none\') },100),\r\n        //            setTimeout(function () { $" +
"(\'#dynamic\').removeClass(\'d-none\') }, 200);\r\n        //    });\r\n\r\n        //    windo" +
"w.history.replaceState(targetUrl, targetTitle, targetUrl);\r\n        //    url = loc" +
"ation.pathname + location.search;\r\n        //    if (\"/\" + targetUrl === url) {\r\n     " +
"   //        $(\'.menuside\').removeClass(\'active\').parent().parent().removeClass(\'in\'" +
").parent(),\r\n        //        $(this).addClass(\'active\').parent().parent().addClass(\'" +
"in\').parent();\r\n        //        if ($(this).is(\'li\')) {\r\n        //            $(\'.m" +
"enuside\').removeClass(\'active\'),\r\n        //            $(this).addClass(\'active\');\r\n" +
"        //        }\r\n        //    }\r\n        //});\r\n    });\r\n</script>\r\n\r\n\r\n\r\n\r\n<secti" +
"on id=\"dynamic_script\"></section>");

        }
    }
}
#pragma warning restore 1591
